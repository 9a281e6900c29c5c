/*
 * Plain pair of integer grid points for a line's start and end; the second constructor copies
 * another line's points.
 */
using UnityEngine;

public class CompRGBLine
{
	public Vector2Int Start;
	public Vector2Int End;

	public CompRGBLine(Vector2Int start, Vector2Int end)
	{
		Start = start;
		End = end;
	}
	
	public CompRGBLine(CompRGBLine original)
	{
		Start = original.Start;
		End = original.End;
	}
}
