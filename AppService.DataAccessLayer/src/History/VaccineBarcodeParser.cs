using System;

namespace AppService.DataAccessLayer.History
{
    /// <summary>
    /// All state lives in static properties shared across threads, so IsError, ErrorReason and
    /// IsExpired describe the most recent call from any caller. Read them right after the call they
    /// belong to.
    /// </summary>
    public static class VaccineBarcodeParser
    {
        
        /// <summary>
        /// Determines whether this instance is expired.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is expired; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsExpired { get; private set; }
        /// <summary>
        /// Gets the error reason.
        /// </summary>
        /// <value>The error reason.</value>
        public static string ErrorReason { get; private set; }
        /// <summary>
        /// Gets a value indicating whether this instance is error.
        /// </summary>
        /// <value><c>true</c> if this instance is error; otherwise, <c>false</c>.</value>
        public static bool IsError { get; private set; }

        /// <summary>
        /// GTIN the specified barcode.
        /// </summary>
        /// <param name="barcode">The barcode.</param>
        /// <returns></returns>
        public static string GTIN(string barcode)
        {
            IsError = false;
            ErrorReason = string.Empty;
            // The fixed offsets assume "01", then a 14-digit GTIN, then "17" and six date digits,
            // then "10" and the lot at index 26.
            var gtin = GTINSeg.GTIN(barcode);
            IsError = GTINSeg.IsError;
            ErrorReason = GTINSeg.ErrorReason;
            return gtin;
        }

        /// <summary>
        /// NDC the specified bar code.
        /// </summary>
        /// <param name="barcode">The bar code.</param>
        /// <returns></returns>
        public static string NDC(string barcode)
        {
            IsError = false;
            ErrorReason = string.Empty;
            var ndc = GTINSeg.NDC(barcode);
            IsError = GTINSeg.IsError;
            // After an NDC call fails, this returns an empty string.
            ErrorReason = GTINSeg.ErrorReason;
            return ndc;
        }

        /// <summary>
        /// NDCs the formatted.
        /// </summary>
        /// <param name="barcode">The barcode.</param>
        /// <returns></returns>
        public static string NDCFormatted(string barcode)
        {
            var ndc = NDC(barcode);
            // An empty NDC from a failed parse makes Substring throw ArgumentOutOfRangeException,
            // so check IsError before formatting. A 10-digit NDC such as 1234567890 gives
            // 12345-678-90.
            if (IsError) return ndc;
            return ndc.Substring(0, 5) + "-" + ndc.Substring(5, 3) + "-" + ndc.Substring(8, 2);
        }

        /// <summary>
        /// Lots the no.
        /// </summary>
        /// <param name="barcode">The barcode.</param>
        /// <returns></returns>
        public static string LotNo(string barcode)
        {
            IsError = false;
            ErrorReason = string.Empty;
            // ErrorReason is copied even when IsError is false, and the lot parser never clears
            // it, so a stale reason from an earlier call can show up.
            var lotno = LotNumberSeg.Lot(barcode);
            IsError = LotNumberSeg.IsError;
            ErrorReason = LotNumberSeg.ErrorReason;
            return lotno;
        }

        /// <summary>
        /// EXPs the date.
        /// </summary>
        /// <param name="barcode">The barcode.</param>
        /// <returns></returns>
        public static DateTime ExpDate(string barcode)
        {
            IsError = false;
            ErrorReason = string.Empty;
            IsExpired = false;
            var expDate = ExpirationDateSeg.ExpDate(barcode);

            // An expiry date on or after today is accepted; only a date strictly before today's
            // local date counts as expired.
            IsError = ExpirationDateSeg.IsError;

            if (!ExpirationDateSeg.IsError)
            {
                if (expDate.Date < DateTime.Now.Date)
                {
                    // An expired vaccine is reported as an error, but the parsed date is still
                    // returned.
                    IsError = true;
                    IsExpired = true;
                    ErrorReason = "Vaccine is expired";
                }
            }
            else
            {
                ErrorReason = ExpirationDateSeg.ErrorReason;
            }
            return expDate;
        }

        #region Barcode Parse Segments

        /// <summary>
        /// GTINSeg
        /// </summary>
        private static class GTINSeg
        {
            private const string GTIN_AI = "01";
            private const int NDCLEN = 10;

            /// <summary>
            /// Gets or sets a value indicating whether [check digit is valid].
            /// </summary>
            /// <value><c>true</c> if [check digit is valid]; otherwise, <c>false</c>.</value>
            public static bool CheckDigitIsValid { get; private set; }
            /// <summary>
            /// Gets or sets a value indicating whether this instance is error.
            /// </summary>
            /// <value><c>true</c> if this instance is error; otherwise, <c>false</c>.</value>
            public static bool IsError { get; private set; }
            /// <summary>
            /// Gets or sets the error reason.
            /// </summary>
            /// <value>The error reason.</value>
            public static string ErrorReason { get; private set; }

            /// <summary>
            /// GTIN the specified barcode.
            /// </summary>
            /// <param name="barcode">The barcode.</param>
            /// <returns></returns>
            public static string GTIN(string barcode)
            {
                IsError = false;
                string gtin = String.Empty;

                if (barcode.Length > 0)
                {
                    if (barcode.Substring(0, GTIN_AI.Length) == GTIN_AI)
                    {
                        // This takes the 14 GTIN digits after the AI, check digit included, so
                        // the barcode must be at least 16 characters long.
                        gtin = barcode.Substring(GTIN_AI.Length, 14);
                    }
                    else
                    {
                        IsError = true;
                        ErrorReason = "GTIN application indicator could not be found";
                    }
                }
                else
                {
                    IsError = true;
                    ErrorReason = "Expected barcode length should be > 0";
                }

                return gtin;
            }

            /// <summary>
            /// NDC the specified barcode.
            /// </summary>
            /// <param name="barcode">The barcode.</param>
            /// <returns></returns>
            public static string NDC(string barcode)
            {
                CheckDigitIsValid = false;
                string ndc = String.Empty;
                IsError = false;

                if (barcode.Length > 0)
                {
                    if (barcode.Length >= GTIN_AI.Length && barcode.Substring(0, GTIN_AI.Length) == GTIN_AI)
                    {
                        // The first 13 GTIN digits are weighted from the left: odd positions by 3
                        // and even positions by 1. The result is compared with the 14th digit at
                        // index 15.
                        var checkdigit = CalculateCheckDigit(barcode.Substring(GTIN_AI.Length, 13));

                        if (checkdigit == barcode[15])
                        {
                            CheckDigitIsValid = true;
                            // The NDC is 10 characters starting at index 5, which skips the AI and
                            // the first three GTIN digits.
                            return barcode.Substring(5, NDCLEN);
                        }

                        IsError = true;
                        ErrorReason = "Calculated checkdigit for GTIN failed validation. Exptected " + checkdigit + " but detected " + barcode[15];
                    }
                    else
                    {
                        IsError = true;
                        ErrorReason = "GTIN application indicator could not be found";
                    }
                }
                else
                {
                    IsError = true;
                    ErrorReason = "Expected barcode length should be > 0";
                }
                return ndc;
            }


            /// <summary>
            /// Calculates the check digit.
            /// </summary>
            /// <param name="gtin">The gtin.</param>
            /// <returns></returns>
            private static char CalculateCheckDigit(string gtin)
            {
                char checkDigit = '\0';
                int checkSum = 0;
                int sum = 0;

                if (!string.IsNullOrEmpty(gtin))
                {
                    int len = 0;
                    int digit = 0;

                    foreach (var c in gtin)
                    {
                        len += 1;

                        // Characters that are not digits add 0 rather than failing.
                        if ((len % 2) == 1)
                        {
                            digit = 0;
                            if (Int32.TryParse(c.ToString(), out digit))
                            {
                                sum += digit;
                            }
                        }
                        else
                        {
                            digit = 0;
                            if (Int32.TryParse(c.ToString(), out digit))
                            {
                                checkSum += digit;
                            }
                        }
                    }

                    int total = checkSum + (sum * 3);
                    // This rounds the total up to the next multiple of ten. For a total of 57,
                    // Round(5.7)*10 gives 60 and the check digit is 3; for 52, Round(5.2)*10 gives
                    // 50, it is raised to 60, and the check digit is 8. Math.Round uses banker's
                    // rounding, so 45 rounds down to 40, which the next line then raises.
                    int level = (int)Math.Round((double)total / 10) * 10;
                    if (level < total) level += 10;
                    int valuecheck = level - total;

                    checkDigit = valuecheck.ToString()[0];
                }

                return checkDigit;
            }
        }

        /// <summary>
        /// ExpirationDateSeg
        /// </summary>
        private static class ExpirationDateSeg
        {
            /// <summary>
            /// EXPs the date.
            /// </summary>
            /// <param name="barcode">The barcode.</param>
            /// <returns></returns>
            public static DateTime ExpDate(string barcode)
            {
                // These IsError and ErrorReason are the outer VaccineBarcodeParser properties;
                // this nested class's own ones are never set, so the outer parser reads them
                // without seeing any change.
                IsError = false;

                if (barcode.Length > 0)
                {
                    // This requires the "17" AI at index 16, just after the 16-character GTIN
                    // element.
                    if (barcode.Length >= 16 + "17".Length && barcode.Substring(16, "17".Length) == "17")
                    {
                        int yy = 0, mm = 0, dd = 0;
                        bool valid = false;
                        string value = barcode.Length >= 16 + "17".Length + 6 ? barcode.Substring(16 + "17".Length, 6) : string.Empty;

                        if (!string.IsNullOrEmpty(value) && Int32.TryParse(value.Substring(0, 2), out yy) && (yy >= 0 && yy <= 99))
                        {
                            if (Int32.TryParse(value.Substring(2, 2), out mm) && (mm >= 1 && mm <= 12))
                            {
                                if (Int32.TryParse(value.Substring(4, 2), out dd) && (dd >= 1 && dd <= 31))
                                {
                                    valid = true;
                                }

                                // A day of 00 means the last day of the month. It is looked up
                                // with the two-digit year, for example DaysInMonth(26, 2) for
                                // February. That gives 29 for years such as 24, the same as for
                                // 2024.
                                if (Int32.TryParse(value.Substring(4, 2), out dd) && dd == 0)
                                {
                                    dd = DateTime.DaysInMonth(yy, mm);
                                    valid = true;
                                }
                            }
                        }

                        if (!valid)
                        {
                            IsError = true;
                            ErrorReason = "Valid expiration date was not found in the barcode";
                        }
                        else
                        {
                            // Years are always taken to be in the 2000s, so YY 26 becomes 2026. A
                            // day such as 31 in a 30-day month passes the checks above and throws
                            // here.
                            return new DateTime(2000 + yy, mm, dd);
                        }
                    }
                    else
                    {
                        IsError = true;
                        ErrorReason = "Expiration date application indicator could not be found";
                    }
                }
                else
                {
                    IsError = true;
                    ErrorReason = "Expected barcode length should be > 0";
                }

                return DateTime.MinValue;
            }

            /// <summary>
            /// Gets or sets a value indicating whether this instance is error.
            /// </summary>
            /// <value><c>true</c> if this instance is error; otherwise, <c>false</c>.</value>
            public static bool IsError { get; private set; }
            /// <summary>
            /// Gets or sets the error reason.
            /// </summary>
            /// <value>The error reason.</value>
            public static string ErrorReason { get; private set; }
        }

        /// <summary>
        /// LotNumberSeg
        /// </summary>
        private static class LotNumberSeg
        {
            /// <summary>
            /// Gets or sets a value indicating whether this instance is error.
            /// </summary>
            /// <value><c>true</c> if this instance is error; otherwise, <c>false</c>.</value>
            public static bool IsError { get; private set; }
            /// <summary>
            /// Gets or sets the error reason.
            /// </summary>
            /// <value>The error reason.</value>
            public static string ErrorReason { get; private set; }

            /// <summary>
            /// Lots the specified barcode.
            /// </summary>
            /// <param name="barcode">The barcode.</param>
            /// <returns></returns>
            public static string Lot(string barcode)
            {
                IsError = false;

                if (barcode.Length > 0)
                {
                    // The lot is expected after the "10" AI at index 24 and runs to the end of the
                    // string. If the AI is missing, an empty string is returned with no error set.
                    if (barcode.Length >= 24 + "10".Length && barcode.Substring(24, "10".Length) == "10")
                    {
                        return barcode.Substring(24 + "10".Length, barcode.Length - (24 + "10".Length));
                    }
                }
                else
                {
                    IsError = true;
                    ErrorReason = "Expected barcode length should be > 0";
                }

                return string.Empty;
            }
        }

        #endregion Barcode Parse Segments
    }
}
