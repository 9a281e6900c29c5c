/*
 * Holds one drawing prompt as a category and word pair, and a ScriptableObject asset that stores a
 * list of them.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class NYCWordData
{
  public string Category;
  public string Word;

  public NYCWordData(string category, string word)
  {
    Category = category;    
    Word = word;
  }

  public override string ToString()
  {
    // A "Cat" prompt in "Animals" reads "Category: Animals" on one line and "Draw: Cat" on the
    // next.
    return
      "Category: " + Category +
      "\n" + "Draw" + ": " + Word;
   }
}

public class NYCPoemPhrase
{
  public string[] Words;
}

[CreateAssetMenu(fileName = "NYCWordsAsset", menuName = "DALRINIX/NYCity/WordsAsset", order = 1)]
public class NYCWordsAsset : ScriptableObject
{
  public List<NYCWordData> Words = new List<NYCWordData>();
}
