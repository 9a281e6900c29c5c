/*
 * Keeps a serialized list of draw assignments, each a category plus a thing to draw, in a
 * ScriptableObject, together with a runtime dictionary that groups them by category. The
 * dictionary is rebuilt from the list on demand. Most lookups rebuild whenever the number of
 * category keys differs from the number of assignments, which is true on every call once any
 * category holds two or more entries. Adding trims the category, reuses an existing match, and
 * otherwise appends the assignment and re-sorts the list by category.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class DrawAssignment
{
    public string Category;

    public string ThingToDraw;

    public DrawAssignment(string category, string thingToDraw)
    {
        this.Category = category;
        this.ThingToDraw = thingToDraw;
    }

	public override string ToString()
	{
		return "Category: " + Category + "\nDraw: " + ThingToDraw;
	}
}

[CreateAssetMenu(fileName = "DrawAssignments", menuName = "BrilaNex/DrawAssignments", order = 1)]
public class DrawAssignmentsAsset : ScriptableObject
{
    public List<DrawAssignment> m_Assignments = new List<DrawAssignment>();

    /// <summary>
    /// Not serialized, so it starts empty with a case-sensitive ordinal comparer until the first
    /// rebuild.
    /// </summary>
    [NonSerialized]
    public Dictionary<string, List<DrawAssignment>> mDictionary = new Dictionary<string, List<DrawAssignment>>(StringComparer.Ordinal);

    public void ClearAssigments()
    {
        m_Assignments.Clear();
        mDictionary.Clear();
    }

    public void UpdateDictionary(bool force = false)
    {
        // Skips the rebuild when key and assignment counts match, for example three assignments in
        // three categories. With two assignments in one category the counts are 1 and 2, so it
        // rebuilds.
        if (!force && mDictionary != null && mDictionary.Count == m_Assignments.Count)
        {
            return;
        }

        // The condition is always true, so rebuilt dictionaries ignore case in category keys.
        StringComparer compare = 1 != 0 ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal;
        // The comparer can only be changed by creating a new dictionary; otherwise the existing
        // one is emptied.
        if (mDictionary.Comparer != compare) mDictionary = new Dictionary<string, List<DrawAssignment>>(compare);
        else mDictionary.Clear();

        for (int i = 0, imax = m_Assignments.Count; i < imax; ++i)
        {
            DrawAssignment item = m_Assignments[i];

            if (!mDictionary.ContainsKey(item.Category))
            {
                mDictionary[item.Category] = new List<DrawAssignment>();
            }

            // Appends in list order, so each category's list follows the order of m_Assignments.
            mDictionary[item.Category].Add(m_Assignments[i]);
        }
    }

    public DrawAssignment AddDrawAssignment(string category, string thingToDraw)
    {
        return AddAssignment_Internal(category, thingToDraw);
    }

    /// <summary>
    /// Returns null for an empty category, an unknown category, or when no entry's ThingToDraw
    /// matches exactly.
    /// </summary>
    public DrawAssignment GetAssignment(string category, string thingToDraw)
    {
        if (string.IsNullOrEmpty(category))
        {
            return null;
        }

        // Update the dictionary, if necessary
        if (mDictionary.Count == 0)
        {
            UpdateDictionary();
        }

        List<DrawAssignment> valueList = null;

        // Try to find the item by its full term
        if (mDictionary.TryGetValue(category, out valueList))
        {
            // ThingToDraw is compared with ==, which is case-sensitive, even when the category
            // lookup ignores case.
            int index = mDictionary[category].FindIndex(x => x.ThingToDraw == thingToDraw);
            if (index == -1)
            {
                return null;
            }
            return mDictionary[category][index];
        }

        return null;
    }

    public IEnumerable<string> GetCategories()
    {
        if (mDictionary.Count != m_Assignments.Count)
        {
            UpdateDictionary();
        }
        // Returns the dictionary's live key collection, not a copy.
        return mDictionary.Keys;
    }

    public List<DrawAssignment> GetAssignmentsForCategory(string category)
    {
        if (mDictionary.Count != m_Assignments.Count)
        {
            UpdateDictionary();
        }

        List<DrawAssignment> output;

        if (mDictionary.TryGetValue(category, out output))
        {
            return output;
        }

        // An unknown category is logged as an error and returns null rather than an empty list.
        Debug.LogError("[GetAssignmentsForCategory] Category " + category + " does not exist. Typo??");

        return null;
    }

    public List<string> GetAssignmentKeys(string Category = null)
    {
        if (mDictionary.Count != m_Assignments.Count)
        {
            UpdateDictionary();
        }

        // check if category is empty
        if (string.IsNullOrEmpty(Category))
        {
            // Without a category, returns a copy of all category keys.
            return new List<string>(mDictionary.Keys);
        }

        List<string> output = new List<string>();

        for (int i = 0; i < m_Assignments.Count; ++i)
        {
            DrawAssignment item = m_Assignments[i];

            // Adds one entry per matching assignment, so a category appears once for each
            // assignment it holds.
            if (I2.Loc.LanguageSourceData.GetCategoryFromFullTerm(item.Category) == Category)
            {
                output.Add(item.Category);
            }
        }

        return output;
    }

    private DrawAssignment AddAssignment_Internal(string category, string thingToDraw, bool SaveSource = false)
    {
        // Trim name space
        category = category.Trim();

        // If this is a term, check if it's already present and if so return it
        DrawAssignment retval = GetAssignment(category, thingToDraw);

        // Create the new assignment
        if (retval == null)
        {
            retval = new DrawAssignment(category, thingToDraw);
            m_Assignments.Add(retval);

            // Add it to the dictionary if we can
            if (!mDictionary.ContainsKey(category))
            {
                mDictionary[category] = new List<DrawAssignment>();
            }

            // The entry goes straight into the dictionary so it can be found without a rebuild.
            mDictionary[category].Add(retval);

            // Sort assignments by their categories
            m_Assignments.Sort(delegate (DrawAssignment elem1, DrawAssignment elem2)
            {
                // List.Sort is not stable, so assignments within the same category may change
                // their relative order.
                return elem1.Category.CompareTo(elem2.Category);
            });
        }

        return retval;
    }

    /// <summary>
    /// Removes only the first assignment whose category equals key, but drops the whole category
    /// from the dictionary. For example, with A, A, B, removing "A" leaves a list of 2 and a
    /// dictionary of 1. The next lookup that compares counts then rebuilds, and A returns with its
    /// remaining entry.
    /// </summary>
    public void RemoveAssignment(string key)
    {
        for (int i = 0, imax = m_Assignments.Count; i < imax; ++i)
        {
            if (m_Assignments[i].Category == key)
            {
                m_Assignments.RemoveAt(i);
                mDictionary.Remove(key);
                return;
            }
        }
    }
}
