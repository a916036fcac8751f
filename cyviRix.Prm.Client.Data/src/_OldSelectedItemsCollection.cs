/*
 * Keeps an ordered list of SelectedItem entries and saves it to XML and loads it back in one of
 * two layouts. SaveToXElement and LoadFromXElement pack every item into semicolon-separated
 * attributes on a single element, matched by position. SaveToXElements and LoadFromXElements write
 * and read one "item" element per entry. The collection assigns each item's Order from its 1-based
 * position when it is added, and RemoveByOrder renumbers the items that remain.
 * SelectedItemsComparer sorts items, or whole collections by their first item, on name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.Data
{
  /// <summary>
  ///		A workspace to hold SelectedItems.
  /// </summary>
  public class SelectedItem
  {
	/// <summary>
	/// Starts as Guid.Empty; this key is what Remove(Guid), Item(Guid), HasSameData and GetGuidList
	/// match on.
	/// </summary>
	public Guid GuidKey = new Guid();
    protected short foreignKeyIndex = 0;            // a second foreign key index used for things like BillingCode

	public bool    Boldface = false;

	public Guid    ForeignUid = new Guid();         // a second foreign key used for things like allergy ingredients
	/// <summary>
	/// Set by SelectedItemsCollection.Add to the item's 1-based position, so any value assigned
	/// before adding is overwritten.
	/// </summary>
	public int     Order = 0;
	public string  ExternalId;
	public string  Tag;
	public object  OtherObject;

	/// <summary>
	/// Holds extra values read through GetStoredPropertyValue; neither XML save method writes these
	/// entries.
	/// </summary>
	public Dictionary<string, object> StoredProperties = new Dictionary<string, object>();  
	#region Properties
    
    public virtual short ForeignKeyIndex
    {
      get { return foreignKeyIndex; }
      set { foreignKeyIndex = value; }
    }

	string _name;

	public virtual string Name
	{
		get
		{
			return _name;
		}
		set
		{
			_name = value;
		}
	}

	#endregion



	#region Stores Property Accessors 
	/// <summary>
	/// A missing key returns default(T), for example 0 for int or null for string; a present value
	/// is converted to T by ObjectHelper.ConvertType.
	/// </summary>
	public T GetStoredPropertyValue<T>(string propName)
	{
		if (StoredProperties.ContainsKey(propName))
		{
			var val = StoredProperties[propName];
			return Neo.Core.Util.ObjectHelper.ConvertType<T>(val);
		}
		else
		{
			return default(T);
		}
	}
	#endregion

  }


  /// <summary>
  ///		A container to hold any number of SelectedItem objects.
  /// </summary>
  public class SelectedItemsCollection : CollectionBase
  {
    public event EventHandler ClearComplete;
    private Guid objectUid = Guid.NewGuid();

    public SelectedItemsCollection() { }

    #region Events
    /// <summary>
    /// Raises ClearComplete after the base class has emptied the list, so handlers see Count as 0.
    /// </summary>
    protected override void OnClearComplete()
    {
      base.OnClearComplete();
      if (ClearComplete != null)
        ClearComplete(this, new EventArgs());
    }

    protected override void OnClear()
    {
      base.OnClear();
    }
    #endregion

    #region Add, Remove, and Other List Management Methods
    /// <summary>
    /// Goes through Add for each element, so every added item gets its Order in turn.
    /// </summary>
    public void AddRange(IEnumerable<SelectedItem> selectedItems)
    {
      foreach (var selectedItem in selectedItems)
      {
        this.Add(selectedItem);
      }
    }

    /// <summary>
    /// Order is set after the append, so it equals the new Count: the first item gets 1 and the
    /// third gets 3.
    /// </summary>
    public void Add(SelectedItem selectedItem)
    {
      this.List.Add(selectedItem);
      selectedItem.Order = this.Count;
    }

    /// <summary>
    /// Removes only the first item whose Order matches, then renumbers every remaining item
    /// 1..Count in list order; for Orders 1,2,3, removing 2 leaves 1,2. The renumbering runs even
    /// when nothing matched.
    /// </summary>
    public void RemoveByOrder(int Order)
    {
      for (int i = 0; i < Count; i++)
      {
        if (((SelectedItem)this.List[i]).Order == Order)
        {
          this.List.RemoveAt(i);
          break;
        }
      }

      for (int i = 0; i < Count; i++)
      {
        ((SelectedItem)this.List[i]).Order = i + 1;
      }
    }

    /// <summary>
    /// Removes only the first item with this key and leaves the other items' Order values as they
    /// were, so gaps can remain, unlike RemoveByOrder.
    /// </summary>
    public void Remove(Guid uid)
    {
      for (int i = 0; i < Count; i++)
      {
        SelectedItem item = (SelectedItem)this.List[i];
        if (item.GuidKey == uid)
        {
          this.List.RemoveAt(i);
          return;
        }
      }
    }

    /// <summary>
    /// Goes through CollectionBase's IList.Remove, which throws ArgumentException when the item is
    /// not in the list.
    /// </summary>
    public void Remove(SelectedItem item)
    {
      this.List.Remove(item);
    }

    /// <summary>
    /// The indexer is renamed because a default indexer named Item would clash with the Item
    /// methods below; it returns null for an index out of range instead of throwing.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("ItemAt")]
    public SelectedItem this[int index]
    {
      get { return Item(index); }
    }

    public SelectedItem Item(int Index)
    {
      if (Index < 0 || Index >= Count)
        return null;

      return (SelectedItem)this.List[Index];
    }

    /// <summary>
    /// Returns the first item with this key, or null when none matches.
    /// </summary>
    public SelectedItem Item(Guid GuidKey)
    {
      foreach (SelectedItem selectedItem in this.List)
      {
        if (selectedItem.GuidKey == GuidKey)
        {
          return selectedItem;
        }
      }
      return null;
    }

    /// <summary>
    /// Clears the target and adds the same item objects, not copies, so both collections share them
    /// and Add rewrites each shared item's Order to its position in the target.
    /// </summary>
    public void Clone(SelectedItemsCollection SelectedItems)
    {
      SelectedItems.Clear();
      foreach (SelectedItem selectedItem in this)
      {
        SelectedItems.Add(selectedItem);
      }
    }

    /// <summary>
    /// Compares only the count and GuidKey at each position: the same keys in a different order
    /// give false, and names and other fields are ignored.
    /// </summary>
    public bool HasSameData(SelectedItemsCollection SelectedItems)
    {
      if (Count != SelectedItems.Count)
        return false;

      for (int i = 0; i < Count; i++)
      {
        if (this.Item(i).GuidKey != SelectedItems.Item(i).GuidKey)
          return false;
      }
      return true;
    }

    public ArrayList GetGuidList()
    {
      ArrayList guidList = new ArrayList(Count);
      foreach (SelectedItem selectedItem in this)
      {
        guidList.Add(selectedItem.GuidKey);
      }
      return guidList;
    }
    #endregion

    #region Load and Save Methods
    /// <summary>
    /// Appends each item's selected fields to semicolon-joined attributes on the one element, named
    /// prefix plus field. An empty collection writes nothing and returns false. By default only
    /// Guid and Name are written. New values are appended to whatever the attributes already hold,
    /// so calling this twice on the same element stores the items twice. Values must not contain
    /// ';', because LoadFromXElement splits on it.
    /// </summary>
    public bool SaveToXElement(XElement e, string prefix = null, string nameAttribute = null, PropertiesToSerialize propertiesToSerialize = (PropertiesToSerialize.Guid | PropertiesToSerialize.Name))
    {
      if (string.IsNullOrEmpty(nameAttribute))
        nameAttribute = "Name";

      if (Count == 0)
        return false;

      foreach (SelectedItem selectedItem in this)
      {
        if ((propertiesToSerialize & PropertiesToSerialize.Guid) == PropertiesToSerialize.Guid)
        {
          // Guid text is never empty, so checking the existing string is enough to know whether a
          // separator is needed.
          string guidString = e.GetAttributeValue(prefix + "Guid");
          if (!string.IsNullOrEmpty(guidString))
            guidString += ";";
          e.SetAttributeValue(prefix + "Guid", guidString + selectedItem.GuidKey.ToString());
        }

        if ((propertiesToSerialize & PropertiesToSerialize.Name) == PropertiesToSerialize.Name)
        {
          string nameString = e.GetAttributeValue(prefix + nameAttribute);
          // The separator depends on whether the attribute exists, not on whether its text is
          // empty. If two items have names "" and "B", the result is ";B", so slot 1 still lines
          // up with the second Guid.
          if (e.Attribute(prefix + nameAttribute) != null)
            nameString += ";";
          e.SetAttributeValue(prefix + nameAttribute, nameString + selectedItem.Name);
        }

        if ((propertiesToSerialize & PropertiesToSerialize.ExternalId) == PropertiesToSerialize.ExternalId)
        {
          string externalIdString = e.GetAttributeValue(prefix + "ExternalId");
          if (e.Attribute(prefix + "ExternalId") != null)
            externalIdString += ";";
          e.SetAttributeValue(prefix + "ExternalId", externalIdString + selectedItem.ExternalId);
        }

        if ((propertiesToSerialize & PropertiesToSerialize.ForeignKeyIndex) == PropertiesToSerialize.ForeignKeyIndex)
        {
          string foreignKeyIndex = e.GetAttributeValue(prefix + "ForeignKeyIndex");
          if (!string.IsNullOrEmpty(foreignKeyIndex))
            foreignKeyIndex += ";";
          // A short always formats to non-empty text, so the IsNullOrEmpty check above lines up
          // separators the same way as the Guid list.
          e.SetAttributeValue(prefix + "ForeignKeyIndex", foreignKeyIndex + selectedItem.ForeignKeyIndex.ToString());
        }

        if ((propertiesToSerialize & PropertiesToSerialize.ForeignUid) == PropertiesToSerialize.ForeignUid)
        {
          string foreignUid = e.GetAttributeValue(prefix + "ForeignUid");
          if (e.Attribute(prefix + "ForeignUid") != null)
            foreignUid += ";";
          // Guid.Empty is written as an empty slot, and LoadFromXElement reads an empty slot back
          // as Guid.Empty.
          e.SetAttributeValue(prefix + "ForeignUid", foreignUid + (selectedItem.ForeignUid == Guid.Empty ? string.Empty : selectedItem.ForeignUid.ToString()));
        }

        if ((propertiesToSerialize & PropertiesToSerialize.Tag) == PropertiesToSerialize.Tag)
        {
          string tag = e.GetAttributeValue(prefix + "Tag");
          if (e.Attribute(prefix + "Tag") != null)
            tag += ";";
          e.SetAttributeValue(prefix + "Tag", tag + (selectedItem.Tag == null ? string.Empty : selectedItem.Tag));
        }
      }
      return true;
    }

    /// <summary>
    /// Writes one "item" child per entry under root, with all fields by default. ExternalId,
    /// ForeignUid and Tag are left out when empty, null or Guid.Empty, so LoadFromXElements falls
    /// back to its defaults for them.
    /// </summary>
    public void SaveToXElements(XElement root, PropertiesToSerialize propertiesToSerialize = PropertiesToSerialize.All)
    {
      foreach (SelectedItem selectedItem in this)
      {
        XElement e = new XElement("item");

        if ((propertiesToSerialize & PropertiesToSerialize.Guid) == PropertiesToSerialize.Guid)
        {
          e.SetAttributeValue("Uid", selectedItem.GuidKey);
        }

        if ((propertiesToSerialize & PropertiesToSerialize.Name) == PropertiesToSerialize.Name)
        {
          e.SetAttributeValue("Name", selectedItem.Name);
        }

        if ((propertiesToSerialize & PropertiesToSerialize.ExternalId) == PropertiesToSerialize.ExternalId && !string.IsNullOrEmpty(selectedItem.ExternalId))
        {
          e.SetAttributeValue("ExternalId", selectedItem.ExternalId);
        }

        if ((propertiesToSerialize & PropertiesToSerialize.ForeignKeyIndex) == PropertiesToSerialize.ForeignKeyIndex)
        {
          e.SetAttributeValue("ForeignKeyIndex", selectedItem.ForeignKeyIndex);
        }

        if ((propertiesToSerialize & PropertiesToSerialize.ForeignUid) == PropertiesToSerialize.ForeignUid && (selectedItem.ForeignUid != Guid.Empty))
        {
          e.SetAttributeValue("ForeignUid", selectedItem.ForeignUid);
        }

        if ((propertiesToSerialize & PropertiesToSerialize.Tag) == PropertiesToSerialize.Tag && selectedItem.Tag != null)
        {
          e.SetAttributeValue("Tag", selectedItem.Tag);
        }

        root.Add(e);
      }
    }

    /// <summary>
    /// Replaces the contents: the list is cleared, then each attribute is split on ';' and its
    /// slots are matched to the Guid slots by index. An empty Guid slot is skipped but still uses
    /// up its index, so the later slots stay aligned. Other lists may be shorter; for example Guid
    /// "a;b" with Name "X" gives the second item no name. Guid.Parse and short.Parse throw
    /// FormatException on malformed text.
    /// </summary>
    public void LoadFromXElement(XElement e, string prefix, string nameAttribute = null)
    {
      if (string.IsNullOrEmpty(nameAttribute))
        nameAttribute = "Name";

      Clear();

      string[] guids = e.GetAttributeValue(prefix + "Guid").Split(';');
      string[] names = e.GetAttributeValue(prefix + nameAttribute).Split(';');
      string[] externalIds = e.GetAttributeValue(prefix + "ExternalId").Split(';');
      string[] foreignKeyIndexes = e.GetAttributeValue(prefix + "ForeignKeyIndex").Split(';');
      string[] foreignUids = e.GetAttributeValue(prefix + "ForeignUid").Split(';');
      string[] tags = e.GetAttributeValue(prefix + "Tag").Split(';');

      for (int i = 0; i < guids.Length; i++)
      {
        if (!string.IsNullOrEmpty(guids[i]))
        {
          SelectedItem newSelectedItem = new SelectedItem();
          newSelectedItem.GuidKey = Guid.Parse(guids[i]);
          // Name and ExternalId are taken even when the slot is empty, while the fields below are
          // set only for non-empty slots and otherwise keep their defaults.
          if (i < names.Length)
            newSelectedItem.Name = names[i];
          if (i < externalIds.Length)
            newSelectedItem.ExternalId = externalIds[i];
          if (i < foreignKeyIndexes.Length && !string.IsNullOrEmpty(foreignKeyIndexes[i]))
            newSelectedItem.ForeignKeyIndex = short.Parse(foreignKeyIndexes[i]);
          if (i < foreignUids.Length && !string.IsNullOrEmpty(foreignUids[i]))
            newSelectedItem.ForeignUid = Guid.Parse(foreignUids[i]);
          if (i < tags.Length && !string.IsNullOrEmpty(tags[i]))
            newSelectedItem.Tag = tags[i];

          this.Add(newSelectedItem);
        }
      }
    }

    /// <summary>
    /// Unlike LoadFromXElement, this does not clear first, so items are appended to any already
    /// present. It reads every descendant element at any depth, not only direct "item" children,
    /// and a missing ForeignKeyIndex gives 0.
    /// </summary>
    public void LoadFromXElements(XElement root)
    {
      foreach (var e in root.Descendants())
      {
        SelectedItem selectedItem = new SelectedItem();
        selectedItem.GuidKey = e.GetAttributeValue<Guid>("Uid");
        selectedItem.Name = e.GetAttributeValue<string>("Name");
        selectedItem.ForeignKeyIndex = e.GetAttributeValue("ForeignKeyIndex", (short)0);
        selectedItem.ForeignUid = e.GetAttributeValue<Guid>("ForeignUid");
        if (e.HasAttribute("ExternalId"))
        {
          selectedItem.ExternalId = e.GetAttributeValue("ExternalId");
        }
        if (e.HasAttribute("Tag"))
        {
          selectedItem.Tag = e.GetAttributeValue("Tag");
        }
        this.Add(selectedItem);
      }
    }

    /// <summary>
    /// Bit values meant to be combined with '|'; All is 63, the sum 1+2+4+8+16+32 of every field.
    /// </summary>
    public enum PropertiesToSerialize
    {
      Guid = 1,
      Name = 2,
      ExternalId = 4,
      ForeignKeyIndex = 8,
      ForeignUid = 16,
      Tag = 32,
      All = 63
    }
    #endregion
  }



  /// <summary>
  ///		Sort a SelectedItemsCollection by its first item's name, or treat it like a SelectedItem. 
  /// </summary>
  public class SelectedItemsComparer : IComparer
  {
    /// <summary>
    /// A SelectedItem supplies its Name and a collection supplies its first item's Name, or "" when
    /// it is empty; any other type counts as blank. Example: "apple" against "Banana" is negative.
    /// </summary>
    public int Compare(Object x, Object y)
    {
      string xName = "", yName = "";

      // X
      if (x is SelectedItem)
        xName = ((SelectedItem)x).Name;
      else if (x is SelectedItemsCollection)
        xName = ((SelectedItemsCollection)x).Count > 0 ? ((SelectedItemsCollection)x).Item(0).Name : "";

      // Y
      if (y is SelectedItem)
        yName = ((SelectedItem)y).Name;
      else if (y is SelectedItemsCollection)
        yName = ((SelectedItemsCollection)y).Count > 0 ? ((SelectedItemsCollection)y).Item(0).Name : "";

      // When both names are blank they compare as equal.
      if (xName == "" && yName == "")
        return 0;
      if (xName == "")
        return -1;          // 1st one is blank so it always goes 1st
      if (yName == "")
        return 1;           // 2nd one is blank so it always goes 2nd

      // The final argument true makes the comparison ignore case, so "abc" and "ABC" compare as 0.
      return String.Compare(xName, yName, true);
    }
  }
}
