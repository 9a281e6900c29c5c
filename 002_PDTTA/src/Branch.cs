/*
 * A poolable holder for a list of BranchPiece objects plus width bounds. Reset empties the list so
 * a pooled instance can be reused, and CreateCopy returns a fresh, empty Branch.
 */
using System.Collections.Generic;
using UnityEngine;

public class Branch : MITEVEX.IPoolObject {
	public List<BranchPiece> BranchPieces = new List<BranchPiece>();
	public float MaxWidth;
	public float MinWidth;
	
	public bool IsPooled { get; set; }

	public string PoolName { get; set; }
	public string Name 
	{
		get
		{
			return "Branch";
		}
		set
		{	
		}
	}

	public MITEVEX.IPoolObject CreateCopy()
	{
		return new Branch();
	}

	public void Reset()
	{
		BranchPieces.Clear();
	}
}
