/*
 * Level data asset holding an editable list of BwDetails entries.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "BWLevelData", menuName = "BW/Create BWLevelData", order = 0)]
public class BWLevelData : MiniGameLevelData
{
	public List<BwDetails> levels = new List<BwDetails>();
}
