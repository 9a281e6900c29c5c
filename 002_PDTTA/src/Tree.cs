/*
 * Grows a 2D tree by having scattered leaves attract branch pieces toward them. The constructor
 * creates the leaves and an upward root, then extends the trunk until some leaf is close to its
 * tip. Grow then repeats rounds until several rounds in a row remove no leaves. In each round
 * every leaf pulls its nearest piece in range, leaves that are close enough are removed, and
 * pulled pieces spawn a successor. All tuning values come from the TreeCreator singleton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

public class Tree {
	public List<Vector2> Points {
		get { return points; }
	}
	
	public LineRenderer lineRenderer;
	public List<Leaf> leaves = new List<Leaf>();
	public List<BranchPiece> branchPieces = new List<BranchPiece>();
	private List<Vector2> points = new List<Vector2>();
	/// <summary>
	/// First piece in branchPieces, at index 0, which Grow skips in its search once the first round
	/// is done.
	/// </summary>
	public BranchPiece Root;
	private Color     DebugDrawColor;
	public  bool      isGrowing           = false;
	public  float     StartWidth;
	private Stopwatch stopWatch;

	public Tree(int nrOfLeaves, Vector3 startPoint, float startWidth) {

		StartWidth = startWidth;
		DebugDrawColor = Color.black;
		stopWatch = new Stopwatch();
		
		for (int i = 0; i < nrOfLeaves; i++) {
			leaves.Add(new Leaf(startPoint.z));
		}

		Root = new BranchPiece();

		// Root fork direction is always Vector3.up
		Root.Init(null, startPoint, Vector3.up, MonoSingleton<TreeCreator>.instance.BranchLength,DebugDrawColor, null);

		branchPieces.Add(Root);

		// Grow first trunk part upwards until there are leaves nearby
		BranchPiece currentParent = Root;
		bool found = false;
		// Stops at the first tip that has a leaf within MaxLeafDistance.y, or after
		// SubTrunkSearchLeafMaxTryCount tips, whichever comes first.
		for (int k = 0; !found && k < MonoSingleton<TreeCreator>.instance.SubTrunkSearchLeafMaxTryCount; k++) {
			for (int i = 0; i < leaves.Count; i++) {
				if (Vector2.Distance(currentParent.Pos, leaves[i].Pos) < MonoSingleton<TreeCreator>.instance.MaxLeafDistance.y) {
					found = true;
					break;
				}
			}
			
			if (!found) {
				// The angle is drawn in degrees and converted, so a range such as 80 to 100 keeps
				// the trunk near vertical; 90 gives the direction (0,1).
				float rads = Mathf.Deg2Rad * UnityEngine.Random.Range(MonoSingleton<TreeCreator>.instance.SubTrunkGrowDirMinMaxAngle.x,MonoSingleton<TreeCreator>.instance.SubTrunkGrowDirMinMaxAngle.y);
				Vector2 rotatedVector = new Vector2(Mathf.Cos(rads), Mathf.Sin(rads));
				currentParent.GrowDir = rotatedVector;
				currentParent = currentParent.Next();
				branchPieces.Add(currentParent);
			}
		}
	}

	public IEnumerator Grow(bool animated) {
		
		isGrowing = true;
		
		int growIterationsBeforeStop = MonoSingleton<TreeCreator>.instance.GrowIterationsBeforeStop;
		int didntRemoveLeavesCount   = 0;
		bool startedBranchFromRoot = false;
		
		// Both thresholds are drawn once per Grow call and squared so they compare directly with
		// SqrMagnitude without a square root; a drawn minimum of 2 gives 4.
		float tmp    = UnityEngine.Random.Range(MonoSingleton<TreeCreator>.instance.MinLeafDistance.x, MonoSingleton<TreeCreator>.instance.MinLeafDistance.y);
		float minLeadDistanceSq = tmp * tmp;
		tmp                    = UnityEngine.Random.Range(MonoSingleton<TreeCreator>.instance.MaxLeafDistance.x, MonoSingleton<TreeCreator>.instance.MaxLeafDistance.y);
		float maxLeafDistanceSq = tmp * tmp;
		
		float maxMilliSecondsBeforeYield = MonoSingleton<TreeCreator>.instance.MaxMillisecondsBeforeYield;
		
		stopWatch.Restart();

		do {
			// assign all leaves new branches to grow into
			for (int i = 0; i < leaves.Count; i++) {
				Leaf      leaf      = leaves[i];
				BranchPiece nearestPiece = null;
				float       recordSq     = Mathf.Infinity;

				// Skips Root once the first round has run.
				for (int j = startedBranchFromRoot ? 1 : 0; j < branchPieces.Count; j++) {
					BranchPiece branchPiece  = branchPieces[j];
					float         distanceSq = Vector2.SqrMagnitude(leaf.Pos - branchPiece.Pos);

					if (distanceSq < minLeadDistanceSq) {
						leaf.Reached = true;
						// A reached leaf is cleared so it pulls no piece this round, even if an
						// earlier piece was nearer.
						nearestPiece = null;
						break;
					}

					if (distanceSq > maxLeafDistanceSq) {
						continue;
					}

					if (nearestPiece == null || distanceSq < recordSq) {
						nearestPiece = branchPiece;
						recordSq     = distanceSq;
					}
				}

				if (nearestPiece != null) {
					Vector3 newDir = leaf.Pos - nearestPiece.Pos;
					newDir.Normalize();
					// Summing unit vectors lets several leaves bend one piece toward their average
					// direction, and GrowCount marks that it was pulled at all.
					nearestPiece.GrowDir += newDir;
					nearestPiece.GrowCount++;
				}
			}

			// remove leaves that are inside minimum distance possible away from tree branch
			bool removedLeaves = false;

			for (int i = 0; i < leaves.Count; i++) {
				if (leaves[i].Reached) {
					leaves.RemoveAt(i);
					removedLeaves = true;
					// Steps back so the element shifted into slot i is not skipped.
					i--;
				}
			}

			if (!removedLeaves) {
				didntRemoveLeavesCount++;
			}
			
			// grow branches
			for (int i = 0; i < branchPieces.Count; i++) {
				BranchPiece branchPiece = branchPieces[i];

				if (branchPiece.GrowCount > 0) {
					branchPieces.Add(branchPiece.Next());
				}

				branchPiece.Reset();

				if (i == 0) {
					startedBranchFromRoot = true;
				}
			}
			
			// limit time spent in coroutine to avoid freezing up the game
			if (stopWatch.ElapsedMilliseconds > maxMilliSecondsBeforeYield) {
				yield return null;
				stopWatch.Restart();
			}
		} while (!animated && didntRemoveLeavesCount < growIterationsBeforeStop);

		isGrowing = false;
		yield return null;
	}

	public void DebugDraw() {
		for (int i = 0; i < leaves.Count; i++) {
			leaves[i].DebugDraw();
		}

		for (int i = 0; i < branchPieces.Count; i++) {
			branchPieces[i].DebugDraw();
		}
	}

	public void SetPoint(Vector2 point) {
		points.Add(point);
		// Grows the line by one vertex and writes the new point into the last slot, so
		// lineRenderer must already be assigned.
		lineRenderer.positionCount = points.Count;
		lineRenderer.SetPosition(points.Count-1, point);
	}

	public void DetermineBranchThickness() {
	}
}
