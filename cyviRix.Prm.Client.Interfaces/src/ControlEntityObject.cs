/*
 * Layered load and save contracts for controls. The base pairs LoadData with a SaveData that can
 * bypass required-field checks. One variant is initialized from a Neo ObjectContext. Another is
 * initialized with an IGeneralObject, which it exposes as EO and, through its base, as GO.
 */
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlLoadSave
    {
        void LoadData();
        /// <summary>
        /// A true bBypassRequiredCheck asks the save to skip required-field checks.
        /// </summary>
        bool SaveData(bool bBypassRequiredCheck);
        bool SaveWhenModified { get; set; }
    }

    public interface IControlObjectContext : IPrmControl, IControl, IDisposable, System.ComponentModel.IComponent, IControlLoadSave
    {
        void InitObjectContext(ObjectContext objectContext);
    }

    public interface IControlLoadSaveGeneralObject : IControlLoadSave
    {
        IGeneralObject GO { get; }
    }

    public interface IControlEntityObject : IPrmControl, IControl, IDisposable, System.ComponentModel.IComponent, IControlLoadSaveGeneralObject, IControlLoadSave
    {
        void InitEntityObject(IGeneralObject eo);
        IGeneralObject EO { get; }
    }
}
