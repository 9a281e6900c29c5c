/*
 * Operations a gallery game offers: restart, solution toggle, save and load, level jumps, painting
 * list, unlock indices and seed.
 */
using System.Collections.Generic;
using UnityEngine;

public interface IGame
{
    GalleryType GetGalleryType();
	void RestartGallery();
    void ToggleShowSolution();
	void Save();
	void Load();
	void GoToLevel(int levelIndex);
	List<PaintingData> GetGalleryPaintingList();
	int GetMaxUncoveredPaintingIndex();
	int GetUnlockedLevelIndex();
	int NrOfLevels { get; }
	int GameSeed { get; set; }
}
