/// <summary>
/// Serializable pairing of a MITEVEX.TileState with a Unity Color value.
/// </summary>
[System.Serializable]
public struct ColorForTileState
{
	public MITEVEX.TileState State;
	public UnityEngine.Color TileColor;
}
