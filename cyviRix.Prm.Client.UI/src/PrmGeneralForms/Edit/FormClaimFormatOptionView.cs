/*
 * Previews the value a claim format option resolves to for a chosen provider, service site,
 * financial center and procedure. Setting ClaimFormatOption loads the option into the embedded
 * control and computes the preview, and any change to the option or to one of the four lookups
 * recomputes it through calculateResult. The four selected Guids live in static fields: they are
 * written when the form closes and restored into the lookups on the next load, so the last
 * selections carry over to later instances of the form.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    public partial class FormClaimFormatOptionView : PrmDOForm
    {
        /// <summary>
        /// Shared by every instance of the form. Guid.Empty means nothing was selected, and
        /// loadValues then leaves that lookup alone.
        /// </summary>
        private static Guid _providerUid = Guid.Empty;
        private static Guid _financialCenterUid = Guid.Empty;
        private static Guid _serviceSiteUid = Guid.Empty;
        private static Guid _procedureUid = Guid.Empty;
        public FormClaimFormatOptionView()
        {
            InitializeComponent();

            SetCaption("View Claim Format", string.Empty);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Restores the selections from the previous use of the form once the base load has
            // run.
            loadValues();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Runs on every close, whether through OK, Cancel or the window frame, so the
            // selections are kept even when the dialog is cancelled.
            saveValues();
            base.OnClosed(e);
        }

        public ClaimFormatOption ClaimFormatOption
        {
            set
            {
                _claimFormatOptionControl.SetClaimFormatOption(value, true);
                // Uses whatever the four lookups hold at the moment the option is assigned.
                calculateResult();
            }
        }
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // Set before Close so the caller of ShowDialog receives OK. The control's
            // UpdateClaimFormatOption is called only on this path, not on Cancel.
            this.DialogResult = DialogResult.OK;
            _claimFormatOptionControl.UpdateClaimFormatOption();
            this.Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void saveValues()
        {
            _providerUid = _txtProvider.SelectedGuid;
            _financialCenterUid = _txtFinancialCenter.SelectedGuid;
            _serviceSiteUid = _txtServiceSite.SelectedGuid;
            _procedureUid = _txtProcedure.SelectedGuid;
        }

        private void loadValues()
        {
            if (_providerUid != Guid.Empty)
            {
                _txtProvider.LoadData(_providerUid);
            }
            if (_financialCenterUid != Guid.Empty)
            {
                _txtFinancialCenter.LoadData(_financialCenterUid);
            }

            if (_serviceSiteUid != Guid.Empty)
            {
                _txtServiceSite.LoadData(_serviceSiteUid);
            }

            if (_procedureUid != Guid.Empty)
            {
                _txtProcedure.LoadData(_procedureUid);
            }
        }

        /// <summary>
        /// Writes the preview to _txtResult. When marked is true the preview is left empty.
        /// Otherwise ClaimFormatValue rows for the selected value type are searched, and the first
        /// match's Value is used. If that gives an empty string, FixedValue is used instead.
        /// </summary>
        private void calculateResult()
        {
            string result = string.Empty;
            bool marked = false;
            // Procedure filtering applies only to code-based value types that have a non-empty
            // code list. For any other type the procedure selection has no effect.
            if (_claimFormatOptionControl.ClaimFormatOption != null && ((ClaimFormatOptionBase)_claimFormatOptionControl.ClaimFormatOption).ClaimFormatOptionType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeCodeBasedClaimValueFormat && _claimFormatOptionControl.Codes !=string.Empty)
            {
                if (this._txtProcedure.SelectedEntityObject != null)
                {
                    CodeParser codeParser = new CodeParser(_claimFormatOptionControl.Codes);
                    IViewFindProcedure procedure = (IViewFindProcedure)_txtProcedure.SelectedEntityObject;
                    string code = procedure.Code;

                    if (!codeParser.IsCodePresent(code))
                    {
                        // The procedure's code is not in the option's code list, so no value
                        // applies.
                        marked = true;
                    }
                }
                else
                {
                    // A code-based option with codes cannot be resolved until a procedure is
                    // chosen.
                    marked = true;
                }
            }
            if (!marked)
            {
                if (_claimFormatOptionControl.SelectedClaimFormatValueType != null)
                {
                    ListClaimFormatValueType claimFormatOptionValues =
                        _claimFormatOptionControl.SelectedClaimFormatValueType;

                    ClaimFormatValueFactory factory = new ClaimFormatValueFactory(claimFormatOptionValues.Context);

                    DynamicQualifier qualifier = new DynamicQualifier();
                    qualifier.AppendCondition("ClaimFormatValueTypeUid",
                                              claimFormatOptionValues.ClaimFormatValueTypeUid);

                    // Each lookup adds one filter. For example, with a provider whose PersonUid is
                    // P, rows with ProviderUid equal to P or null match. With no provider, only
                    // rows whose ProviderUid is null match.
                    if (this._txtProvider.SelectedEntityObject != null)
                    {
                        qualifier.AppendMultipleOrCondition(
                            "ProviderUid",
                            DynamicQualifier.ComparisonType.Equal,
                            new object[]
                                    {
                                        ((ViewProvider)this._txtProvider.SelectedEntityObject).PersonUid,
                                        null
                                    });
                    }
                    else
                    {
                        qualifier.AppendCondition("ProviderUid", null);
                    }

                    if (this._txtServiceSite.SelectedEntityObject != null)
                    {
                        qualifier.AppendMultipleOrCondition(
                            "ServiceSiteUid",
                            DynamicQualifier.ComparisonType.Equal,
                            new object[]
                                    {
                                        ((ListServiceSite)this._txtServiceSite.SelectedEntityObject).ServiceSiteUid,
                                        null
                                    });
                    }
                    else
                    {
                        qualifier.AppendCondition("ServiceSiteUid", null);
                    }

                    if (this._txtFinancialCenter.SelectedEntityObject != null)
                    {
                        qualifier.AppendMultipleOrCondition(
                            "FinancialCenterUid",
                            DynamicQualifier.ComparisonType.Equal,
                            new object[]
                                    {
                                        ((FinancialCenter)this._txtFinancialCenter.SelectedEntityObject).
                                            FinancialCenterUid,
                                        null
                                    });
                    }
                    else
                    {
                        qualifier.AppendCondition("FinancialCenterUid", null);
                    }
                    IEntityObjectList<ClaimFormatValue> claimFormatValues = factory.Find(qualifier.QualifierFormat, qualifier.Parameters);

                    // The first row is taken as returned by Find. No ordering is given here, so
                    // when both a specific row and a null (generic) row match, this code does not
                    // decide which one wins.
                    if (claimFormatValues.Count > 0)
                    {
                        result = claimFormatValues[0].Value;
                    }
                }

                // Also reached when no value type is selected or no row matched, so the fixed
                // value acts as the default.
                if (result == string.Empty)
                {
                    result = this._claimFormatOptionControl.FixedValue;
                }
            }
            this._txtResult.Text = result;
        }


        /// <summary>
        /// This handler and the four SelectionChanged handlers below all recompute the preview from
        /// the current state of the form.
        /// </summary>
        private void _claimFormatOptionControl_FormatOptionChanged(object sender, EventArgs e)
        {
            calculateResult();
        }

        private void _txtProvider_SelectionChanged(object sender, EventArgs e)
        {
            calculateResult();
        }

        private void _txtServiceSite_SelectionChanged(object sender, EventArgs e)
        {
            calculateResult();
        }

        private void _txtFinancialCenter_SelectionChanged(object sender, EventArgs e)
        {
            calculateResult();
        }

        private void _txtProcedure_SelectionChanged(object sender, EventArgs e)
        {
            calculateResult();
        }
    }
}
