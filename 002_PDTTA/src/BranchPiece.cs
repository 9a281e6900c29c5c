/*
 * One segment of a growing tree: its position, the direction it arrived along, the direction it
 * will grow in, a link to its parent and per-piece growth flags. Init fills a piece. Next creates
 * the following piece one step along GrowDir plus TreeCreator's shared GrowOffset. Reset clears
 * the growth state for reuse from a pool. A static counter gives each constructed piece a number
 * for its Name.
 */
using System.Collections.Generic;
using UnityEngine;

public class BranchPiece : MITEVEX.IPoolObject {
	public Vector3 Pos;
	public BranchPiece Parent;
	public Vector3 Dir;
	public Vector3 GrowDir;

	public int GrowCount;

	Color DrawColor;

	public float Width;
	public bool Handled = false;

	public bool isBranchJoint = false;

	public List<Branch> ChildBranches = new List<Branch>();

	public float BranchLength;

	MITEVEX.ObjectPool branchSpacePool;

	int localI;

	/// <summary>
	/// This counter is shared by all instances and is never reset, so successive pieces get
	/// increasing numbers.
	/// </summary>
	private static int i = 0;

	public bool IsPooled { get; set; }

	public string PoolName { get; set; }
	public string Name
	{
		get
		{
			return "BranchSpace " + localI;
		}
		set
		{
		}
	}

	public BranchPiece()
	{
		localI = i;
		i++;
	}

	public void Init(BranchPiece parent, Vector3 pos, Vector3 dir, float branchLength, Color DebugDrawColor, MITEVEX.ObjectPool pool)
	{
		branchSpacePool = pool;
		Pos = pos;
		Parent = parent;
		Dir = dir;
		GrowDir = dir;
		GrowCount = 0;
		DrawColor = DebugDrawColor;
		BranchLength = branchLength;
		Handled = false;
		isBranchJoint = false;
	}

	public BranchPiece Next()
	{
		// Normalizing modifies the stored GrowDir. The offset is added after normalizing, so the
		// step equals BranchLength only when GrowOffset is zero.
		GrowDir.Normalize();
		Vector3 next = Pos + (GrowDir + MonoSingleton<TreeCreator>.instance.GrowOffset) * BranchLength;

		// The new piece is built with new and receives this piece as parent, along with the same
		// length, colour and pool reference.
		BranchPiece space = new BranchPiece();
		space.Init(this, next, GrowDir + MonoSingleton<TreeCreator>.instance.GrowOffset, BranchLength, DrawColor, branchSpacePool);
		return space;
	}

	public void DebugDraw()
	{
		// Draws the segment back from Pos along Dir. Root pieces, which have no parent, are drawn
		// in green.
		if (Parent != null)
		{
			Debug.DrawLine(Pos, Pos - (Dir * BranchLength), DrawColor, 0.015f);
		}
		else
		{
			Debug.DrawLine(Pos, Pos - (Dir * BranchLength), Color.green, 0.015f);
		}
	}

	public void Reset()
	{
		GrowCount = 0;
		// Growth state goes back to what Init set, but Pos, Parent, Dir and BranchLength are kept.
		GrowDir = Dir;
		Handled = false;
		isBranchJoint = false;
		Width = 0;
		ChildBranches.Clear();
	}

	public void SetBranchColor(Color color)
	{
		DrawColor = color;
	}

	public MITEVEX.IPoolObject CreateCopy()
	{
		return new BranchPiece();
	}

	
}
