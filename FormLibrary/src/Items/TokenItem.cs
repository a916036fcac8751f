/*
 * Defines a canvas text item whose stored token string is expanded at final render time. Each
 * {name} or {name:argument} placeholder is replaced with a page number, the current time, the user
 * or machine name, or a value from a named document binder. Edit and interactive rendering instead
 * show the raw token between ## marks. The token and font round-trip through XML inside a
 * TokenItem element, together with whatever the base class writes.
 */
namespace FormLibrary.Items
{
    using FormLibrary.Binding;
    using FormLibrary.Helper;
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Xml;

    [Serializable, FormLibrary.UI.Editor.CanvasItemEditor(typeof(FormLibrary.UI.Editor.TokenEditor))]
    public class TokenItem : StringItem
    {
        /// <summary>
        /// The lazy quantifiers make each placeholder end at the first closing brace. For example,
        /// "{D:HH:mm}" gives name "D" and argument "HH:mm", because only the first colon splits the
        /// name from the argument.
        /// </summary>
        protected static Regex _Parser = new Regex("{(.*?)(?::((?:.|\\s)*?))?}", RegexOptions.Compiled);
        private string _Token;

        public TokenItem()
        {
        }

        public TokenItem(Font font, string token) : base(font)
        {
            this._Token = token;
        }

        protected override CanvasItem CloneItem()
        {
            return new TokenItem { 
                Font = base.Font,
                _Token = this.Token
            };
        }

        protected override string GetEditString(RenderItemArgs args)
        {
            return $"##{this._Token}##";
        }

        /// <summary>
        /// A helper is built per call so the evaluator can see the current render args and the
        /// parent page. Placeholders with unknown names are left in the output unchanged.
        /// </summary>
        protected override string GetFinalString(RenderItemArgs args)
        {
            if (string.IsNullOrEmpty(this._Token))
            {
                return string.Empty;
            }
            TokenHelper helper = new TokenHelper();
            helper.Args = args;
            helper.Parent = base.Parent;
            return _Parser.Replace(this._Token, new MatchEvaluator(helper.matchEvaulator));
        }

        protected override string GetInteractiveString(RenderItemArgs args)
        {
            return this.GetEditString(args);
        }

        public override void ReadXml(XmlReader reader)
        {
            // Reads until it meets the element named TokenItem, which is its own end tag. Elements
            // with other names are skipped.
            while (reader.Read() && (reader.Name != "TokenItem"))
            {
                string str = reader.Name;
                if (str != null)
                {
                    if (!(str == "Token"))
                    {
                        if (str == "Font")
                        {
                            base.Font = SerializationHelper.DeserializeFont(reader);
                            continue;
                        }
                        if (str == "Bounds")
                        {
                            // The Bounds element is handed to the base reader, mirroring
                            // base.WriteXml in WriteXml.
                            base.ReadXml(reader);
                        }
                        continue;
                    }
                    this._Token = SerializationHelper.DeserializeString(reader);
                }
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("TokenItem");
            base.WriteXml(writer);
            SerializationHelper.SerializeString(writer, "Token", this._Token);
            SerializationHelper.SerializeFont(writer, "Font", base.Font);
            writer.WriteEndElement();
        }

        public string Token
        {
            get
            {
                return this._Token;
            }
            set
            {
                this._Token = value;
                // Raising the update notification lets views re-render after the token changes.
                this.OnItemUpdated();
            }
        }

        private class TokenHelper
        {
            public RenderItemArgs Args;
            public Page Parent;

            public TokenHelper()
            {
            }

            public string matchEvaulator(Match m)
            {
                // Both names and arguments are trimmed, so "{ PN }" matches the same way as
                // "{PN}".
                string name = m.Groups[1].Value;
                string argument = m.Groups[2].Value;
                string result = m.Value;
                if (name != null)
                {
                    name = name.Trim();
                }
                if (argument != null)
                {
                    argument = argument.Trim();
                }
                switch (name)
                {
                    case "PN":
                        return (this.Parent == null) ? "" : this.Parent.PageNumber.ToString();

                    case "D":
                        // Uses the argument as a .NET date format string. An empty argument gives
                        // the default general format.
                        return DateTime.Now.ToString(argument);

                    case "UN":
                        return Environment.UserName;

                    case "MN":
                        return Environment.MachineName;

                    case "Binder":
                        return this.GetBinderValue(argument);
                }
                return result;
            }

            /// <summary>
            /// Expects an argument such as "[Orders Total]": the text up to the first whitespace
            /// names the binder, and the rest is passed as the expression. For example,
            /// "{Binder:[Orders Total]}" asks the binder "Orders" for the expression "Total". It
            /// returns an empty string when there is no page, no document, no match, or no binder
            /// of that name.
            /// </summary>
            private string GetBinderValue(string argument)
            {
                string boundValue = "";
                if ((this.Parent == null) || (this.Parent.Document == null) || string.IsNullOrEmpty(argument))
                {
                    return boundValue;
                }
                Regex regex = new Regex("\\[([^\\s]*)(?:\\s+((?:.|\\s)*))?\\]");
                Match match = regex.Match(argument);
                if (!match.Success)
                {
                    return boundValue;
                }
                string binderName = match.Groups[1].Value;
                IBinder binder = this.Parent.Document.FindBinder(binderName);
                if (binder == null)
                {
                    return boundValue;
                }
                // This regex always yields three groups, so an unmatched expression part comes
                // through as an empty string.
                string expression = (match.Groups.Count <= 2) ? string.Empty : match.Groups[2].Value;
                try
                {
                    // If the binder throws, the exception is discarded and the result stays empty.
                    boundValue = binder.GetBoundValue(expression, this.Args);
                }
                catch (Exception)
                {
                }
                return boundValue;
            }
        }
    }
}
