/*
 * Builds SQL Server stored-procedure commands for the formulary import, delete and export work of
 * ImportFormularyProcessor. A single method maps a procedure name to a new SqlCommand on the given
 * connection. It sets the command type and an unlimited timeout, and declares each parameter's
 * name, SQL type and size without giving any value. Callers fill in the values, make sure the
 * connection is open, execute the command and then read any output parameter. Many cases reuse the
 * same parameter names, such as the payor ID, effective date and list action. The header-style
 * commands and their detail commands share one uid parameter, so the same uid value can be passed
 * to both.
 */
using log4net;
using System;
using System.Data.SqlClient;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    public partial class ImportFormularyProcessor : IDisposable
    {
        #region Get SQLCommand Procedures
        /// <summary>
        /// Returns a new, unexecuted SqlCommand for the procedure named by sp, with every parameter
        /// declared but empty. Each call builds fresh SqlParameter objects, so two commands made
        /// from the same name never share parameter state, and setting a value on one leaves the
        /// other untouched. The caller owns the returned command and is responsible for disposing
        /// it. Nothing here opens the connection or talks to the server, so a closed connection
        /// only causes a failure later, when the caller executes the command. The sp argument must
        /// equal one of the case constants exactly.
        /// </summary>
        protected SqlCommand GetCommandForInsert(SqlConnection connection, String sp, ILog logger)
        {
            // Stays null when sp matches no case, for example a misspelled name or null. In that
            // case the Connection assignment after the switch throws a NullReferenceException, so
            // the method never returns null.
            SqlCommand cmdInsert = null;

            // A switch on a string compares with ordinal, case-sensitive equality. A name that
            // differs only in letter case from a constant therefore falls through every case. Each
            // label is a compile-time constant, so each procedure name maps to exactly one block.
            switch (sp)
            {
                #region Helper Procedures

                // Looks up a vendor by name and hands back its uid through an output parameter.
                // After executing, the caller reads
                // Parameters[_FormularyVendorUidParameter].Value. The same parameter name is an
                // input on the status, alternatives, coverage and copay header commands, on the
                // export command and on the generated-org-uid command. A uid read here can
                // therefore be passed to each of those commands.
                case _GeteRxFormularyVendorUid_SP:
                    cmdInsert = new SqlCommand(_GeteRxFormularyVendorUid_SP, connection);
                    // StoredProcedure makes SqlClient treat the command text as a procedure name
                    // and send the parameters by name. Because binding is by name, the order of
                    // the Add calls in each case does not affect which value reaches which
                    // procedure argument.
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    // A CommandTimeout of 0 means SqlClient places no time limit on execution. A
                    // long-running or blocked procedure keeps the calling thread waiting until the
                    // server finishes or the connection breaks. Every case below sets the same
                    // value.
                    cmdInsert.CommandTimeout = 0;
                    // The size of 256 caps what is sent. When a longer vendor name is set as the
                    // value, only its first 256 characters go to the server.
                    cmdInsert.Parameters.Add(_VendorNameParameter, System.Data.SqlDbType.VarChar, 256);
                    // Parameters.Add returns the parameter it just created, so Direction is set on
                    // the uid parameter itself. As an output parameter, its Value is only
                    // meaningful after the command has executed.
                    cmdInsert.Parameters.Add(_FormularyVendorUidParameter, System.Data.SqlDbType.UniqueIdentifier).Direction = System.Data.ParameterDirection.Output;
                    break;
                #endregion

                #region NDC Format Formulary Status

                // Declares the header command for the formulary status data. It carries the
                // formulary uid together with the vendor uid, payor ID, source name, formulary ID
                // and name, five non-listed status codes, the relative cost limit, the list action
                // and three dates. Only this header command takes the vendor uid, source name and
                // non-listed codes. The matching detail command takes just the formulary uid and
                // the payor ID from this set.
                case _UpdateeRxFormularyStatusOrg_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyStatusOrg_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    // Declared here as an input, so the uid value comes from the caller rather
                    // than from the procedure. The status detail command and the status delete
                    // command declare the same name, which lets the caller pass one uid to all
                    // three.
                    cmdInsert.Parameters.Add(_FormularyIdentifierUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_FormularyVendorUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    // The payor ID is limited to 30 characters here and in every other case that
                    // declares it. For example, a 35-character payor ID would reach the server as
                    // its first 30 characters.
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_SourceNameParameter, System.Data.SqlDbType.VarChar, 35);
                    cmdInsert.Parameters.Add(_FormularyIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_FormularyNameParameter, System.Data.SqlDbType.VarChar, 35);
                    // Each of the five non-listed status codes, and the relative cost limit, is
                    // declared as VarChar(2). A two-character code is sent whole, while a
                    // three-character code would be sent as its first two characters.
                    cmdInsert.Parameters.Add(_NonListedPrescriptionBrandFormularyStatusParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_NonListedPrescriptionGenericFormularyStatusParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_NonListedBrandOverTheCounterFormularyStatusParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_NonListedGenericOverTheCounterFormularyStatusParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_NonListedSuppliesFormularyStatusParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_RelativeCostLimitParameter, System.Data.SqlDbType.VarChar, 2);
                    // The list action is a single character. Every case that declares it uses size
                    // 1, so only the first character of a longer value is sent.
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    // The Date type sends only the calendar day, so any time of day in the
                    // effective and extract values is dropped. The last-downloaded value below
                    // uses DateTime and keeps its time.
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares the detail command for formulary status, one drug per execution. A drug
                // is identified three ways: a product/service ID with its qualifier, an integer
                // drug reference number with its qualifier, and an RxNorm code with its qualifier.
                // The command also carries a formulary status code and the relative cost limit.
                // Unlike the header command, it declares no vendor uid, source name or list
                // action.
                case _UpdateeRxFormularyStatus_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyStatus_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyIdentifierUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    // The product/service ID is sent as text of up to 19 characters, together with
                    // a two-character qualifier. The same 19/2 sizes are used for this identifier
                    // in every detail command below.
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    // The drug reference number is the only drug identifier declared as Int. A
                    // value that cannot be converted to a 32-bit integer fails when the command
                    // executes, not when it is built here.
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    // The RxNorm code is limited to 15 characters and its qualifier to 3. Every
                    // command that declares this pair uses the same sizes.
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyStatusParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_RelativeCostLimitParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                #endregion

                #region FormularyAlternatives Format

                // Declares the header command for formulary alternatives. It follows the status
                // header, with the vendor uid, payor ID, source name, list action and the three
                // dates. In place of the formulary ID, name and status codes, it carries a
                // ten-character alternatives ID. Its uid parameter is also declared on the
                // alternatives detail command and the alternatives delete command.
                case _UpdateeRxFormularyAlternativesOrg_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyAlternativesOrg_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyAlternativesOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_FormularyVendorUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_SourceNameParameter, System.Data.SqlDbType.VarChar, 35);
                    cmdInsert.Parameters.Add(_AlternativesIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares the detail command for alternatives. It holds two full drug
                // identifications: first the source drug (product/service ID, drug reference
                // number and RxNorm code, each with its qualifier), then the same three
                // identifiers suffixed Alternative. A two-character preference level and the three
                // dates follow. No list action is declared here.
                case _UpdateeRxFormularyAlternatives_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyAlternatives_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyAlternativesOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    // From here the identifiers describe the alternative drug. They use the same
                    // types and sizes as the source drug's identifiers above, so a value that fits
                    // one set fits the other.
                    cmdInsert.Parameters.Add(_ProductServiceIDAlternativeParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierAlternativeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberAlternativeParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierAlternativeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeAlternativeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierAlternativeParameter, System.Data.SqlDbType.VarChar, 3);
                    // The preference level is sent as text of up to two characters, not as a
                    // number.
                    cmdInsert.Parameters.Add(_PreferenceLevelParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;
                #endregion

                #region FormularyCoverage

                // Declares the header command for formulary coverage. It takes the coverage uid,
                // vendor uid, payor ID and source name. It also takes a coverage list ID (10
                // characters), a coverage list type (2) and a coverage ID (40), plus the list
                // action and the three dates. Seven coverage detail commands below declare the
                // same coverage uid, list ID, list type and coverage ID names.
                case _UpdateeRxFormularyCoverageOrg_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCoverageOrg_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_FormularyVendorUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_SourceNameParameter, System.Data.SqlDbType.VarChar, 35);
                    cmdInsert.Parameters.Add(_CoverageListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CoverageListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_CoverageIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares the first of seven coverage detail commands. All of them start with the
                // same block: coverage uid, payor ID, list ID, coverage ID, list type and the
                // three drug identifiers with their qualifiers. They all end with the list action
                // and the three dates. This one adds a short message (100 characters), a long
                // message (200) and a two-character text message type.
                case _UpdateeRxFormularyCoverage_TDT_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCoverage_TDT_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CoverageListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    // The coverage ID is added before the list type here, which is the reverse of
                    // the header's order. Since stored-procedure parameters bind by name, the
                    // differing order has no effect.
                    cmdInsert.Parameters.Add(_CoverageIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CoverageListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    // A message longer than its size is cut when sent. For example, a
                    // 150-character short message would reach the server as its first 100
                    // characters.
                    cmdInsert.Parameters.Add(_MessageShortParameter, System.Data.SqlDbType.VarChar, 100);
                    cmdInsert.Parameters.Add(_MessageLongParameter, System.Data.SqlDbType.VarChar, 200);
                    cmdInsert.Parameters.Add(_TextMessageTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares the smallest coverage detail command. It carries only the shared
                // coverage block, the list action and the three dates, with no extra fields.
                case _UpdateeRxFormularyCoverage_DE_PA_MN_ST_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCoverage_DE_PA_MN_ST_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CoverageListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CoverageIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CoverageListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares a coverage detail command that adds a two-character resource link type
                // and a URL, to the shared coverage block.
                case _UpdateeRxFormularyCoverage_RRT_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCoverage_RRT_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CoverageListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CoverageIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CoverageListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_ResourceLinkTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    // The URL is limited to 255 characters, so only the first 255 characters of a
                    // longer URL are sent.
                    cmdInsert.Parameters.Add(_URLParameter, System.Data.SqlDbType.VarChar, 255);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares the largest coverage detail command. After the shared block, it carries
                // a second drug identification suffixed StepDrug, with its own product/service ID,
                // drug reference number and RxNorm code. It then adds a drug qualifier, class and
                // subclass IDs, the number of drugs to try, a step order and a diagnosis code with
                // its qualifier. The list action and dates come last.
                case _UpdateeRxFormularyCoverage_MDT_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCoverage_MDT_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CoverageListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CoverageIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CoverageListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    // These StepDrug identifiers mirror the types and sizes of the primary drug
                    // identifiers above. Each of the two identifications can therefore hold the
                    // same range of values.
                    cmdInsert.Parameters.Add(_ProductServiceIDStepDrugParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierStepDrugParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberStepDrugParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierStepDrugParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeStepDrugParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierStepDrugParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_DrugQualifierStepDrugParameter, System.Data.SqlDbType.VarChar, 2);
                    // The class and subclass IDs are each five characters. The odd casing of
                    // _ClassIDStepdrugParameter is the constant's own name and must match how it
                    // is declared elsewhere in the class.
                    cmdInsert.Parameters.Add(_ClassIDStepdrugParameter, System.Data.SqlDbType.VarChar, 5);
                    cmdInsert.Parameters.Add(_SubclassIDStepDrugParameter, System.Data.SqlDbType.VarChar, 5);
                    // The number of drugs to try is sent as text of up to two characters, so "10"
                    // is sent whole while "100" would become "10". The step order is a single
                    // character.
                    cmdInsert.Parameters.Add(_NumberofDrugstoTryParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_StepOrderParameter, System.Data.SqlDbType.VarChar, 1);
                    // The diagnosis code allows 15 characters and its qualifier 2.
                    cmdInsert.Parameters.Add(_DiagnosisCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_DiagnosisCodeQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares a coverage detail command that adds a maximum amount with its
                // qualifier, a time period, a period start and end, and a four-character unit
                // field, to the shared coverage block.
                case _UpdateeRxFormularyCoverage_QDT_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCoverage_QDT_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CoverageListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CoverageIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CoverageListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    // The maximum amount is sent as text of up to 10 characters, not as a number.
                    // Any numeric formatting is left to the caller and the procedure.
                    cmdInsert.Parameters.Add(_MaximumAmountParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_MaximumAmountQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_MaximumAmountTimePeriodParameter, System.Data.SqlDbType.VarChar, 2);
                    // The period start and end are declared as DateTime and keep their time of
                    // day. This differs from the Date-typed effective and extract dates, which
                    // drop it.
                    cmdInsert.Parameters.Add(_MaximumAmountTimePeriodStartDateParameter, System.Data.SqlDbType.DateTime);
                    cmdInsert.Parameters.Add(_MaximumAmountTimePeriodEndDateParameter, System.Data.SqlDbType.DateTime);
                    cmdInsert.Parameters.Add(_MaximumAmountTimePeriodUnitsParameter, System.Data.SqlDbType.VarChar, 4);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares a coverage detail command that adds a minimum and a maximum age, each
                // with a one-character qualifier, to the shared coverage block.
                case _UpdateeRxFormularyCoverage_GDA_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCoverage_GDA_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CoverageListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CoverageIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CoverageListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    // Each age is sent as text of up to three characters. A value such as "120"
                    // fits, while a four-character value would lose its last character.
                    cmdInsert.Parameters.Add(_MinimumAgeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_MinimumAgeQualifierParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_MaximumAgeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_MaximumAgeQualifierParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares a coverage detail command that adds a single-character gender field to
                // the shared coverage block.
                case _UpdateeRxFormularyCoverage_GDT_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCoverage_GDT_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CoverageListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CoverageIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CoverageListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_GenderParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;
                #endregion

                #region FormularyCopay

                // Declares the header command for copay data. It has the same shape as the
                // coverage header, with copay list ID (10), copay list type (2) and copay ID (40)
                // in place of the coverage fields. Its uid parameter is shared with the two copay
                // detail commands and the copay delete command.
                case _UpdateeRxFormularyCopayOrg_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCopayOrg_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCopayOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_FormularyVendorUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_SourceNameParameter, System.Data.SqlDbType.VarChar, 35);
                    cmdInsert.Parameters.Add(_CopayListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CopayListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_CopayIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares a copay detail command for a specific drug. It carries the copay uid
                // and keys, the three drug identifiers with their qualifiers, and then the copay
                // terms. The terms are pharmacy type, flat amount, percent rate, first copay term,
                // minimum and maximum copay, days supply per copay, copay tier and maximum tier,
                // followed by the list action and the dates.
                case _UpdateeRxFormularyCopay_CRT_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCopay_CRT_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCopayOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CopayListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CopayIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CopayListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductServiceIDSourceParameter, System.Data.SqlDbType.VarChar, 19);
                    cmdInsert.Parameters.Add(_ProductServiceIDQualifierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_DrugReferenceNumberParameter, System.Data.SqlDbType.Int);
                    cmdInsert.Parameters.Add(_DrugReferenceQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_RxNormCodeParameter, System.Data.SqlDbType.VarChar, 15);
                    cmdInsert.Parameters.Add(_RxNormQualifierParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_PharmacyTypeParameter, System.Data.SqlDbType.VarChar, 1);
                    // All money and rate fields are declared as VarChar(10) rather than a numeric
                    // type. Values are passed as strings, and a string longer than 10 characters
                    // is cut when sent.
                    cmdInsert.Parameters.Add(_FlatCopayAmountParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_PercentCopayRateParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_FirstCopayTermParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_MinimumCopayParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_MaximumCopayParameter, System.Data.SqlDbType.VarChar, 10);
                    // Days supply is text of up to three characters. The copay tier and the
                    // maximum tier are each up to two.
                    cmdInsert.Parameters.Add(_DaysSupplyperCopayParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_CopayTierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_MaximumCopayTierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;

                // Declares the copay detail command that has no drug identifiers. It instead
                // declares a formulary status (2 characters), a product type (1), a pharmacy type
                // and an out-of-pocket range start and end (10 each). After those come the same
                // copay terms as the drug-specific copay command.
                case _UpdateeRxFormularyCopay_CDT_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxFormularyCopay_CDT_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCopayOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_CopayListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_CopayIDParameter, System.Data.SqlDbType.VarChar, 40);
                    cmdInsert.Parameters.Add(_CopayListTypeParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_FormularyStatusParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ProductTypeParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_PharmacyTypeParameter, System.Data.SqlDbType.VarChar, 1);
                    // The out-of-pocket range bounds are text, like the copay amounts. Neither the
                    // procedure nor this method is given a numeric type, so nothing here checks
                    // that the start is below the end.
                    cmdInsert.Parameters.Add(_OutofPocketRangeStartParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_OutofPocketRangeEndParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_FlatCopayAmountParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_PercentCopayRateParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_FirstCopayTermParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_MinimumCopayParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_MaximumCopayParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_DaysSupplyperCopayParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_CopayTierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_MaximumCopayTierParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_ListActionParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    break;
                #endregion

                #region Import FB Format

                // Declares the command that records one imported formulary-and-benefit file. It
                // takes the org uid, payor ID, source name, formulary name and the record type,
                // list ID, list type and ID keys, plus the effective and extract dates. It also
                // takes the file name and directory name (512 characters each) and the
                // transmission and version fields. Last come counters and timings, the
                // last-downloaded time, the imported version and an output directory uid.
                case _UpdateeRxWSFB_FormularyAndBenefit_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxWSFB_FormularyAndBenefit_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_orgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_SourceNameParameter, System.Data.SqlDbType.VarChar, 35);
                    cmdInsert.Parameters.Add(_FormularyNameParameter, System.Data.SqlDbType.VarChar, 35);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    // The formulary-and-benefit ID allows 50 characters, more than the 40 used for
                    // coverage and copay IDs. The list type here allows 3 characters, where the
                    // coverage and copay list types allow 2.
                    cmdInsert.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, 50);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    // The file and directory names are each capped at 512 characters. A longer
                    // path is sent as its first 512 characters.
                    cmdInsert.Parameters.Add(_FormularyFileNameParameter, System.Data.SqlDbType.VarChar, 512);
                    cmdInsert.Parameters.Add(_FormularyDirectoryNameParameter, System.Data.SqlDbType.VarChar, 512);
                    cmdInsert.Parameters.Add(_TransmissionFileTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_VersionReleaseNumberParameter, System.Data.SqlDbType.VarChar, 2);
                    cmdInsert.Parameters.Add(_FileTypeParameter, System.Data.SqlDbType.VarChar, 1);
                    cmdInsert.Parameters.Add(_TransmissionActionParameter, System.Data.SqlDbType.VarChar, 1);
                    // The two NDC counters, the file length, the total record count and the
                    // imported version are all BigInt. This lets them hold counts above the 32-bit
                    // integer range.
                    cmdInsert.Parameters.Add(_NDCHasMedIDParameter, System.Data.SqlDbType.BigInt);
                    cmdInsert.Parameters.Add(_NDCDoesNotHaveMedIDParameter, System.Data.SqlDbType.BigInt);
                    // The elapsed times are Float, which maps to a .NET double. Fractional values
                    // such as 2.75 are sent without rounding.
                    cmdInsert.Parameters.Add(_DownloadElapsedTimeParameter, System.Data.SqlDbType.Float);
                    cmdInsert.Parameters.Add(_ImportElapsedTimeParameter, System.Data.SqlDbType.Float);
                    cmdInsert.Parameters.Add(_FormularyFileLengthParameter, System.Data.SqlDbType.BigInt);
                    cmdInsert.Parameters.Add(_TotalRecordsParameter, System.Data.SqlDbType.BigInt);
                    cmdInsert.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime);
                    cmdInsert.Parameters.Add(_ImportedVersionParameter, System.Data.SqlDbType.BigInt);
                    // The directory uid is declared as an output, and its value is available only
                    // after execution. The data-storage command below declares the same name as an
                    // input. A uid read here can therefore be passed to that command when storing
                    // the file's contents.
                    cmdInsert.Parameters.Add(_eRxWSFBFormularyAndBenefitDirectoryUidParameter, System.Data.SqlDbType.UniqueIdentifier).Direction = System.Data.ParameterDirection.Output;
                    break;
                #endregion

                #region Delete Procedures

                // Declares the first of four delete commands. All four have the same shape: a uid,
                // the payor ID, the formulary-and-benefit list type (3), ID (50) and list ID (10),
                // and the effective date. They differ only in which uid parameter comes first.
                // That uid matches the one on the corresponding status, alternatives, copay or
                // coverage header command.
                case _DeleteeRxFormularyStatus_SP:
                    cmdInsert = new SqlCommand(_DeleteeRxFormularyStatus_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyIdentifierUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, 50);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    // Only the effective date is declared, so a delete command cannot be narrowed
                    // by the extract date or the last-downloaded time.
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    break;

                // Same shape as the other delete commands. It uses the alternatives uid, the same
                // parameter that the alternatives header and detail commands declare.
                case _DeleteeRxFormularyAlternatives_SP:
                    cmdInsert = new SqlCommand(_DeleteeRxFormularyAlternatives_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyAlternativesOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, 50);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    break;

                // Same shape as the other delete commands. It uses the copay uid declared by the
                // copay header and both copay detail commands.
                case _DeleteeRxFormularyCopay_SP:
                    cmdInsert = new SqlCommand(_DeleteeRxFormularyCopay_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCopayOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, 50);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    break;

                // Same shape as the other delete commands. It uses the coverage uid declared by
                // the coverage header and all seven coverage detail commands.
                case _DeleteeRxFormularyCoverage_SP:
                    cmdInsert = new SqlCommand(_DeleteeRxFormularyCoverage_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyCoverageOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, 50);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    break;
                #endregion

                #region Export Format

                // Declares the export command. It takes both the vendor uid and the org uid, the
                // payor ID and the record-type, list and ID keys, the effective date, a delete-all
                // flag and an export path. It reports back through a DataChanged output bit. After
                // executing, the caller reads Parameters[_DataChangedParameter].Value to learn the
                // procedure's result.
                case _eRxWSFBFB_ExportData_SP:
                    cmdInsert = new SqlCommand(_eRxWSFBFB_ExportData_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyVendorUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_orgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, 50);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    // Bit parameters take a boolean: true is sent as 1 and false as 0. The
                    // delete-import command below declares the same flag name.
                    cmdInsert.Parameters.Add(_deleteAllTablesParameter, System.Data.SqlDbType.Bit);
                    // The export path allows up to 2048 characters, four times the 512 allowed for
                    // the file and directory names.
                    cmdInsert.Parameters.Add(_ExportPathParameter, System.Data.SqlDbType.VarChar, 2048);
                    // Declared as an output, so the command sends no value for it. Its Value is
                    // set only after execution.
                    cmdInsert.Parameters.Add(_DataChangedParameter, System.Data.SqlDbType.Bit).Direction = System.Data.ParameterDirection.Output;
                    break;
                #endregion

                #region New functions

                // Declares the command that stores a file's raw contents. It takes the directory
                // uid as input, the data file name (512 characters) and the data itself. The data
                // parameter is declared as Text with no size, so SqlClient sizes it from the value
                // and a large file's contents are not cut to a fixed length.
                case _UpdateeRxWSFB_FormularyAndBenefitData_SP:
                    cmdInsert = new SqlCommand(_UpdateeRxWSFB_FormularyAndBenefitData_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_eRxWSFBFormularyAndBenefitDirectoryUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitDataFileNameParameter, System.Data.SqlDbType.VarChar, 512);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitDataParameter, System.Data.SqlDbType.Text);
                    break;

                // Declares a delete command for imported formulary-and-benefit data. It takes the
                // same org uid, payor ID and record-type, list and ID keys as the record-file
                // command, plus the effective date and the delete-all flag. It has no output
                // parameter, so the caller gets back only what execution itself returns.
                case _Delete_eRxWSFBFBImportData_SP:
                    cmdInsert = new SqlCommand(_Delete_eRxWSFBFBImportData_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_orgUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, 50);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_deleteAllTablesParameter, System.Data.SqlDbType.Bit);
                    break;

                // Declares the command that obtains a generated org uid. It takes the vendor uid,
                // payor ID, source name and the record-type, list ID, list type and ID keys, as
                // well as the formulary name, the directory name and the effective and extract
                // dates. The procedure returns the new uid through an output parameter.
                case _GeteRxGeneratedOrgUid_SP:
                    cmdInsert = new SqlCommand(_GeteRxGeneratedOrgUid_SP, connection);
                    cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdInsert.CommandTimeout = 0;
                    cmdInsert.Parameters.Add(_FormularyVendorUidParameter, System.Data.SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 30);
                    cmdInsert.Parameters.Add(_SourceNameParameter, System.Data.SqlDbType.VarChar, 35);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 3);
                    cmdInsert.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, 50);
                    cmdInsert.Parameters.Add(_FormularyNameParameter, System.Data.SqlDbType.VarChar, 35);
                    cmdInsert.Parameters.Add(_FormularyDirectoryNameParameter, System.Data.SqlDbType.VarChar, 512);
                    cmdInsert.Parameters.Add(_EffectiveDateParameter, System.Data.SqlDbType.Date);
                    cmdInsert.Parameters.Add(_ExtractDateParameter, System.Data.SqlDbType.Date);
                    // After execution, the caller reads this parameter's Value for the generated
                    // uid. Before execution, it holds no value from the server.
                    cmdInsert.Parameters.Add(_FormularyGeneratedOrgUidParameter, System.Data.SqlDbType.UniqueIdentifier).Direction = System.Data.ParameterDirection.Output;
                    break;
                    #endregion New functions
            }
            // Each matched case already passed connection to the SqlCommand constructor, so this
            // sets the same connection again. When no case matched, cmdInsert is still null here
            // and this line throws.
            cmdInsert.Connection = connection;

            // The command is returned unexecuted, with every input parameter's Value still unset.
            // The caller must assign a value or DBNull.Value to each one before executing.
            return cmdInsert;
        }
        #endregion
    }
}
