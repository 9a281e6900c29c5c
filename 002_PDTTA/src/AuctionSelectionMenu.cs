/*
 * Builds a row of numbered auction icons, one for each unlocked auction, and clicking an icon
 * sends the player to that auction. Rebuild empties the container and then adds indices 0 up to
 * UnlockedAuctionIndex in order, which the duplicate check in AddAuction depends on.
 */
using UnityEngine;
using TMPro;

public class AuctionSelectionMenu : MonoBehaviour
{
	public GameObject AuctionSelectionIconPrefab;
	public GameObject AuctionSelectionIconsContainer;

	public void AddAuction(int auctionIndex)
	{
		// The child count is taken as the next free index. With 3 children, indices 0–2 count as
		// added and are rejected.
		if (auctionIndex < AuctionSelectionIconsContainer.transform.childCount)
		{
			Debug.LogError("Auction with index " + auctionIndex + "was already added");
			return;
		}

		var newIcon = Instantiate(AuctionSelectionIconPrefab);
		newIcon.transform.SetParent(AuctionSelectionIconsContainer.transform, false);
		var paintingButton = newIcon.transform.Find("Painting");

		TextMeshProUGUI text = newIcon.GetComponentInChildren<TextMeshProUGUI>();
		// Labels are one-based, so index 0 shows "1".
		text.text = (auctionIndex + 1).ToString();

		paintingButton.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(
			delegate { RedTreeManager.instance.GoToAuction(auctionIndex); });
	}

	public void Rebuild()
	{
		Clear();
		var numToAdd = RedTreeManager.instance.UnlockedAuctionIndex + 1;
		for (int i = 0; i < numToAdd; i++)
		{
			AddAuction(i);
		}
	}

	public void Clear()
	{
		foreach (Transform c in AuctionSelectionIconsContainer.transform)
		{
			Destroy(c.gameObject);
		}
		// Destroy only takes effect at the end of the frame. Detaching the children is what drops
		// childCount to 0 at once, so the check in AddAuction passes during the same Rebuild.
		AuctionSelectionIconsContainer.transform.DetachChildren();
	}
}
