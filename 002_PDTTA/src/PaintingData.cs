using System;
using System.IO;

[Serializable]
public class PaintingData
{
    public int Score;
    public int GalleryContainerIndex;

    public PaintingData()
    {
        // A negative score is an indicator that the player has no previous data on it
        Score = -1;
    }

    /// <summary>
    /// The fields must be read in the order Write emits them: Score, then GalleryContainerIndex.
    /// That is two 32-bit ints, 8 bytes per record.
    /// </summary>
    public void Read(BinaryReader reader)
    {
        Score = reader.ReadInt32();
        GalleryContainerIndex = reader.ReadInt32();
    }

    public void Write(BinaryWriter writer)
    {
        writer.Write(Score);
        writer.Write(GalleryContainerIndex);
    }
}
