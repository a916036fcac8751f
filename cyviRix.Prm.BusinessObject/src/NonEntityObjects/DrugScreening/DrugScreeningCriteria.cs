/*
 * Builds a set of drug-screening option controls from a stored XML fragment. Every field starts
 * from its initializer default; the constructor then keeps the raw string in Xml and calls
 * Initialize, which passes it to DrugScreeningCriteriaData.Deserialize. Each deserialized Control
 * whose Name matches a field is imported into that field; unmatched names are ignored, and fields
 * not mentioned keep their defaults. After the control loop, twelve colorindex values are imported
 * into twelve of the checkboxes.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml;
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    [Serializable]
    public class DrugScreeningCriteria
    {
        /// <summary>
        /// Holds the fragment as given to the constructor; Initialize reads the settings from it
        /// once.
        /// </summary>
        public string Xml;

        /// <summary>
        /// Fourteen checkboxes are created with true, and Lactation, MedicalCondition, Pediatric,
        /// ScreenAddingAllergy and ScreenAddingDx use the parameterless constructor. Each default
        /// holds unless the fragment has a Control whose Name equals the field name exactly.
        /// </summary>
        public Checkbox chkBoxAllergenClass = new Checkbox(true);
        public Checkbox chkBoxAllergies = new Checkbox(true);
        public Checkbox chkBoxBaseIngredient = new Checkbox(true);
        public Checkbox chkBoxCrossSensitivity = new Checkbox(true);
        public Checkbox chkBoxCustomDrugAllergy = new Checkbox(true);
        public Checkbox chkBoxDrugToDrug = new Checkbox(true);
        public Checkbox chkBoxDuplicateIngredient = new Checkbox(true);
        public Checkbox chkBoxDuplicateTherapy = new Checkbox(true);
        public Checkbox chkBoxGeriatric = new Checkbox(true);
        public Checkbox chkBoxIngredient = new Checkbox(true);
        public Checkbox chkBoxLactation = new Checkbox();
        public Checkbox chkBoxMedicalCondition = new Checkbox();
        public Checkbox chkBoxPediatric = new Checkbox();
        public Checkbox chkBoxPregnancy = new Checkbox(true);
        public Checkbox chkBoxScreenAddingAllergy = new Checkbox();
        public Checkbox chkBoxScreenAddingDx = new Checkbox();
        public Checkbox chkBoxUsePracticeSettings = new Checkbox(true);
        public Checkbox chkBoxUserDefinedDrug = new Checkbox(true);
        public Checkbox chkBoxWarnFDB = new Checkbox(true);

        /// <summary>
        /// Created with 60 and 65; these values hold unless daysExpired or minGeriatricAge appear
        /// in the fragment.
        /// </summary>
        public Numericupdown daysExpired = new Numericupdown(60);
        public Numericupdown minGeriatricAge = new Numericupdown(65);

        /// <summary>
        /// Of the six d2dFilter buttons, only d2dFilter5 is created with true; Import updates each
        /// button separately from its own Control entry.
        /// </summary>
        public Radiobutton d2dFilter1 = new Radiobutton();
        public Radiobutton d2dFilter2 = new Radiobutton();
        public Radiobutton d2dFilter3 = new Radiobutton();
        public Radiobutton d2dFilter4 = new Radiobutton();
        public Radiobutton d2dFilter5 = new Radiobutton(true);
        public Radiobutton d2dFilter6 = new Radiobutton();

        public Radiobutton radioNewAllergyOnly = new Radiobutton(true);
        public Radiobutton radioNewDxOnly = new Radiobutton(true);

        /// <summary>
        /// Field initializers run before this body, so Initialize always lays imported values over
        /// the defaults above.
        /// </summary>
        public DrugScreeningCriteria(string xml)
        {
            Xml = xml;
            Initialize();
        }

        void Initialize()
        {
            // Deserialize wraps the fragment in a Root element before parsing, so the stored
            // string must be a run of sibling elements, not a complete document.
            DrugScreeningCriteriaData data = DrugScreeningCriteriaData.Deserialize(Xml);

            // Controls are visited in document order; a name that appears twice is imported twice,
            // in that order.
            foreach (DOControl.Xml.Control c in data.Controls)
            {
                // A string switch compares ordinally, so a name that differs only in case matches
                // no case and is skipped.
                switch (c.Name)
                {
                    case "chkBoxAllergenClass":
                        chkBoxAllergenClass.Import(c);
                        break;
                    case "chkBoxAllergies":
                        chkBoxAllergies.Import(c);
                        break;
                    case "chkBoxBaseIngredient":
                        chkBoxBaseIngredient.Import(c);
                        break;
                    case "chkBoxCrossSensitivity":
                        chkBoxCrossSensitivity.Import(c);
                        break;
                    case "chkBoxCustomDrugAllergy":
                        chkBoxCustomDrugAllergy.Import(c);
                        break;
                    case "chkBoxDrugToDrug":
                        chkBoxDrugToDrug.Import(c);
                        break;
                    case "chkBoxDuplicateIngredient":
                        chkBoxDuplicateIngredient.Import(c);
                        break;
                    case "chkBoxDuplicateTherapy":
                        chkBoxDuplicateTherapy.Import(c);
                        break;
                    case "chkBoxGeriatric":
                        chkBoxGeriatric.Import(c);
                        break;
                    case "chkBoxIngredient":
                        chkBoxIngredient.Import(c);
                        break;
                    case "chkBoxLactation":
                        chkBoxLactation.Import(c);
                        break;
                    case "chkBoxMedicalCondition":
                        chkBoxMedicalCondition.Import(c);
                        break;
                    case "chkBoxPediatric":
                        chkBoxPediatric.Import(c);
                        break;
                    case "chkBoxPregnancy":
                        chkBoxPregnancy.Import(c);
                        break;
                    case "chkBoxScreenAddingAllergy":
                        chkBoxScreenAddingAllergy.Import(c);
                        break;
                    case "chkBoxScreenAddingDx":
                        chkBoxScreenAddingDx.Import(c);
                        break;
                    case "chkBoxUsePracticeSettings":
                        chkBoxUsePracticeSettings.Import(c);
                        break;
                    case "chkBoxUserDefinedDrug":
                        chkBoxUserDefinedDrug.Import(c);
                        break;
                    case "chkBoxWarnFDB":
                        chkBoxWarnFDB.Import(c);
                        break;

                    case "daysExpired":
                        daysExpired.Import(c);
                        break;
                    case "minGeriatricAge":
                        minGeriatricAge.Import(c);
                        break;

                    case "d2dFilter1":
                        d2dFilter1.Import(c);
                        break;
                    case "d2dFilter2":
                        d2dFilter2.Import(c);
                        break;
                    case "d2dFilter3":
                        d2dFilter3.Import(c);
                        break;
                    case "d2dFilter4":
                        d2dFilter4.Import(c);
                        break;
                    case "d2dFilter5":
                        d2dFilter5.Import(c);
                        break;
                    case "d2dFilter6":
                        d2dFilter6.Import(c);
                        break;

                    case "radioNewAllergyOnly":
                        radioNewAllergyOnly.Import(c);
                        break;
                    case "radioNewDxOnly":
                        radioNewDxOnly.Import(c);
                        break;
                }

            }

            // Runs after the loop, so for these checkboxes the ColorIndex import follows any
            // Control import of the same field. The pairing is fixed: colorindex1 goes to
            // chkBoxDrugToDrug, and so on in this order up to colorindex12 for chkBoxWarnFDB.
            chkBoxDrugToDrug.Import(data.ColorIndex1);
            chkBoxDuplicateTherapy.Import(data.ColorIndex2);
            chkBoxAllergies.Import(data.ColorIndex3);
            chkBoxDuplicateIngredient.Import(data.ColorIndex4);
            chkBoxPregnancy.Import(data.ColorIndex5);
            chkBoxMedicalCondition.Import(data.ColorIndex6);
            chkBoxPediatric.Import(data.ColorIndex7);
            chkBoxLactation.Import(data.ColorIndex8);
            chkBoxGeriatric.Import(data.ColorIndex9);
            chkBoxCustomDrugAllergy.Import(data.ColorIndex10);
            chkBoxUserDefinedDrug.Import(data.ColorIndex11);
            // AllergenClass, BaseIngredient, CrossSensitivity, Ingredient, ScreenAddingAllergy,
            // ScreenAddingDx and UsePracticeSettings get no ColorIndex import; they take their
            // state from Control entries alone.
            chkBoxWarnFDB.Import(data.ColorIndex12);
        }

    }

}
