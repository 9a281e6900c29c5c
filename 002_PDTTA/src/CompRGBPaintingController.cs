/*
 * Runs a grid-based painting puzzle. It holds a painting model, a set of moves and the index of
 * the current move, and for that move it builds the possible puzzle actions: recoloring planes, or
 * casting lines from grid cells. Finished actions call back through OnMoveFinished, which by
 * default counts the move and advances to the next one, wrapping to the first. Casting a line
 * marks tiles filled, records tile connections, then splits the plane under the line's midpoint
 * into two planes. All actions built here share one cancellation token source, which
 * CancelCTSToken cancels and replaces.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using Debug = UnityEngine.Debug;

[DebuggerDisplay("{" + nameof(Name) + "}")]
public class CompRGBPaintingController
{
	private CompRGBPaintingModel _paintingModel = null;
	private List<CompRGBPuzzleAction> _puzzleActions = null;

	private CompRGBPuzzleMoveSet _preMoves = null;
	private CompRGBPuzzleMoveSet _activeMoves = null;
	/// <summary>
	/// Pool of move indices not yet drawn in random mode; it is refilled with every index once it
	/// runs empty.
	/// </summary>
	private List<int> _randomMoves = null;

	private CompRGBPuzzleMoveSet _playMoves = null;

	private int _nrOfPuzzleMoves = 0;
	private int _nrOfPreMoves = 0;

	/// <summary>
	/// -1 means no move is selected yet, so the first GoToNextMove lands on index 0.
	/// </summary>
	private int _moveIndex = 0;
	private int _movesMade = 0;

	private CompRGBPuzzleMove _nextMove = null;
	private CompRGBPaintingView _paintingView = null;
	private CompRGBPaintingModel _solutionModel = null;

	public string Name = string.Empty;
	/// <summary>
	/// Shared by all instances and only used to number Name; it grows with each construction and is
	/// never reset.
	/// </summary>
	public static int counter;


	public event Action<int> OnNextMove;
	public event Action<int> OnMoveMade;
	/// <summary>
	/// A plain delegate field, so callers can reassign it to OnStartPuzzleRandom or
	/// OnStartPuzzleCreateYourOwnPainting before StartPuzzle.
	/// </summary>
	public Action OnStartPuzzle;

	public Action OnMoveFinished;
	public CompRGBPaintingModel PaintingModel => _paintingModel;
	public List<CompRGBPuzzleAction> PuzzleActions => _puzzleActions;

	/// <summary>
	/// Filled only through AddToActionHistory and cleared by SetModel when resetHistory is true.
	/// </summary>
	private List<CompRGBPuzzleAction> _puzzleActionHistory = new();

	public int PreMovesArrayLength => _preMoves.Count;
	/// <summary>
	/// _activeMoves is null until a start method sets it, so read this only after StartPuzzle or
	/// StartPreMoves.
	/// </summary>
	public int NrOfMovesInMoveSet => _activeMoves.Count;
	public int PlayMovesArrayLength => _playMoves.Count;
	public int NrOfPlayMoves => _playMoves.Count;
	public int NrOfPuzzleMoves => _nrOfPuzzleMoves;
	public int NrOfPreMoves => _nrOfPreMoves;
	public int MoveIndex => _moveIndex;
	public int MovesMade => _movesMade;
	public CompRGBPuzzleMove NextMove => _nextMove;
	public CompRGBPaintingView PaintingView => _paintingView;

	public Vector3 Origin { get; set; } = Vector3.zero;
	
	public bool Interactable { get; set; } = true;

	private bool _isChooseYourOwnMove = false;
	private CancellationTokenSource _cts;


	/// <summary>
	/// Builds a fresh model from the setup data, binds the view to this controller and installs the
	/// sequential start and finish handlers.
	/// </summary>
	public CompRGBPaintingController(CompRGBPaintingView paintingView, CompositionRedBlueYellow.CompRGBPuzzleSetupData
		linePuzzleSetupData, CompRGBPaintingModel solutionModel)
	{
		counter++;
		this.Name = $"Controller {counter}";

		_paintingModel = new CompRGBPaintingModel();

		_paintingModel.Initialize(linePuzzleSetupData);

		Vector3 origin = linePuzzleSetupData.CenterWorldPos;
		this.Origin = origin;

		_playMoves = linePuzzleSetupData.Moves;
		_preMoves = linePuzzleSetupData.PreMoves;

		_nrOfPuzzleMoves = linePuzzleSetupData.NrOfMoves;
		_nrOfPreMoves = linePuzzleSetupData.NrOfPreMoves;

		_moveIndex = -1;
		_movesMade = 0;

		_puzzleActions = new List<CompRGBPuzzleAction>();

		_paintingView = paintingView;
		_paintingView?.SetController(this);

		_solutionModel = solutionModel;

		OnMoveFinished = OnMoveFinishedGoToNextMove;
		OnStartPuzzle = OnStartPuzzleDefault;
		_isChooseYourOwnMove = linePuzzleSetupData.ChooseYourOwnMoveMode;

		Interactable = true;

		NewCTSToken();
	}

	/// <summary>
	/// Copies the model through its copy constructor but shares the move sets and solution model by
	/// reference; the view is rebound to the new controller and the move index, pre-move count and
	/// choose-your-own flag keep their field defaults.
	/// </summary>
	public CompRGBPaintingController(CompRGBPaintingController original)
	{
		counter++;
		this.Name = $"Controller {counter}";

		_paintingModel = new CompRGBPaintingModel(original._paintingModel);
		
		_playMoves = original._playMoves;
		_preMoves = original._preMoves;

		_nrOfPuzzleMoves = original._nrOfPuzzleMoves;

		_puzzleActions = new List<CompRGBPuzzleAction>();

		_paintingView = original.PaintingView;
		_paintingView?.SetController(this);

		_solutionModel = original._solutionModel;

		OnMoveFinished = original.OnMoveFinished;
		OnStartPuzzle = original.OnStartPuzzle;

		Interactable = original.Interactable;

		NewCTSToken();

	}

	/// <summary>
	/// Returns the move index as left by whichever start handler ran.
	/// </summary>
	public int StartPuzzle()
	{
		OnStartPuzzle?.Invoke();
		return this._moveIndex;
	}
	
	public void OnStartPuzzleDefault()
	{
		_moveIndex = -1;
		_movesMade = 0;

		_activeMoves = _playMoves;
		GoToNextMove();
	}

	/// <summary>
	/// Selects the first line move; if there is none, SetNextMove(-1) returns false and no move is
	/// set.
	/// </summary>
	public void OnStartPuzzleCreateYourOwnPainting()
	{
		_moveIndex = -1;
		_movesMade = 0;

		_activeMoves = _playMoves;

		int firstLineMoveIndex = -1;

		for (int i = 0; i < _activeMoves.Count; i++)
		{
			if (_activeMoves[i] is CompRGBLineMove)
			{
				firstLineMoveIndex = i;
				break;
			}
		}

		SetNextMove(firstLineMoveIndex);

	}
	/// <summary>
	/// Needs at least one move, since GoToRandomNextMove indexes into the pool straight away.
	/// </summary>
	public void OnStartPuzzleRandom()
	{
		_moveIndex = -1;
		_movesMade = 0;

		_activeMoves = _playMoves;

		_randomMoves = new List<int>();

		for (int i = 0; i < _activeMoves.Count; i++)
		{
			_randomMoves.Add(i);
		}

		GoToRandomNextMove();
	}

	public void StartPreMoves()
	{
		_moveIndex = -1;
		_movesMade = 0;

		_activeMoves = _preMoves;
		GoToNextMove();
	}

	public void SetModel(CompRGBPaintingModel model, bool recreateView = true, bool resetHistory = true)
	{
		_paintingModel = model;
		if (recreateView)
		{
			RecreateView();
		}
		if (resetHistory)
		{
			_puzzleActionHistory.Clear();
		}
	}

	/// <summary>
	/// Rejects out-of-range indices without changing state; otherwise it stores the move, fires
	/// OnNextMove, then rebuilds actions and buttons for it.
	/// </summary>
	public bool SetNextMove(int moveIndex)
	{
		if (moveIndex >= _activeMoves.Count || moveIndex < 0)
		{
			return false;
		}
		
		CompRGBPuzzleMove nextMove = _activeMoves[moveIndex];

		// This only logs; the move is still selected below.
		if (!_isChooseYourOwnMove && NrOfPreMoves == 0 && nextMove is CompRGBColorMove cm && cm.Adjecent)
		{
			Debug.LogError("Can't generate puzzle if nr of premoves == 0 and first move is adjacent color move");
		}
		this._nextMove = nextMove;
		this._moveIndex = moveIndex;

		OnNextMove?.Invoke(this._moveIndex);

		InitMoveActionsAndButtons();

		return true;
	}

	public void InitMoveActionsAndButtons()
	{
		ReevaluatePuzzleActions();

		if (!CompRGBGlobalData.IsSimulation)
		{
			_paintingView?.DrawButtons(this);
		}
	}

	/// <summary>
	/// Wraps past the end: with 3 moves and index 2, nextIndex becomes 3, which exceeds 2, so it
	/// resets to 0.
	/// </summary>
	public bool GoToNextMove()
	{
		int nextIndex = _moveIndex;
		nextIndex++;

		if (nextIndex > _activeMoves.Count - 1)
		{
			nextIndex = 0;
		}

		return SetNextMove(nextIndex);
	}

	/// <summary>
	/// Draws without replacement, so each move comes up once per cycle. With 2 moves the pool [0,1]
	/// loses 1, then 0, is empty and is refilled with [0,1].
	/// </summary>
	public bool GoToRandomNextMove()
	{
		int randomIndex = UnityEngine.Random.Range(0, _randomMoves.Count);
		int moveIndex = _randomMoves[randomIndex];
		_randomMoves.RemoveAt(randomIndex);

		if (_randomMoves.Count == 0)
		{
			for (int i = 0; i < _activeMoves.Count; i++)
			{
				_randomMoves.Add(i);
			}
		}

		return SetNextMove(moveIndex);
	}

	/// <summary>
	/// Actions capture the current OnMoveFinished delegate and _cts token when built, so later
	/// reassignments only affect actions built afterwards.
	/// </summary>
	public void ReevaluatePuzzleActions()
	{
		_puzzleActions.Clear();

		var colorMove = _nextMove as CompRGBColorMove;
		var lineMove = _nextMove as CompRGBLineMove;

		if (colorMove != null)
		{
			for (int planeIndex = 0; planeIndex < _paintingModel.Planes.Count; planeIndex++)
			{
				// Invalid planes are filtered out only in simulation; outside it every plane gets
				// an action.
				if (CompRGBGlobalData.IsSimulation && !colorMove.IsValidNextColorMove(planeIndex, this._paintingModel, out var message))
				{
					continue;
				}
				var action = colorMove.CreateColorAction(planeIndex, this, OnMoveFinished, _cts.Token);
				_puzzleActions.Add(action);
			}
		}
		else if (lineMove != null)
		{
			for (int x2 = 0; x2 < _paintingModel.Width; x2++)
			{
				for (int y2 = 0; y2 < _paintingModel.Height; y2++)
				{
					if (lineMove.ShouldCreateActionForCell(x2, y2, _paintingModel, _solutionModel))
					{
						var action = lineMove.CreateLineAction(x2, y2, this, OnMoveFinished, _cts.Token);
						_puzzleActions.Add(action);
					}
				}
			}
		}
	}

	/// <summary>
	/// Walks from (x, y) one cell at a time until the grid edge or a filled tile and returns the
	/// stop cell. From (1,2) going (1,0) on an empty grid of width 5, it returns (4,2).
	/// </summary>
	public Vector2Int CastLine(int x, int y, int dirX, int dirY, bool updateState = false)
	{
		int connectionIndexStart = 0;
		int connectionIndexEnd = 0;

		if (dirX == 1)
		{
			connectionIndexStart = 1; //right
			connectionIndexEnd = 3; //left
		}
		else if (dirX == -1)
		{
			connectionIndexStart = 3;
			connectionIndexEnd = 1;
		}
		else if (dirY == 1)
		{
			connectionIndexStart = 2; //top
			connectionIndexEnd = 0; //bottom
		}
		else if (dirY == -1)
		{
			connectionIndexStart = 0;
			connectionIndexEnd = 2;
		}

		while (true)
		{
			if (updateState)
			{
				// The start cell is marked filled before stepping, and only the next cell is
				// tested for Filled, so a filled start cell does not stop the cast.
				_paintingModel[x, y].State = LinePuzzleTileState.Filled;
			}

			int nextX = x + dirX;
			int nextY = y + dirY;

			if (!_paintingModel.InsideGrid(nextX, nextY))
			{
				return new Vector2Int(x, y);
			}

			if (updateState)
			{
				_paintingModel[x, y].Connections[connectionIndexStart] = true;
				_paintingModel[nextX, nextY].Connections[connectionIndexEnd] = true;
			}

			// Ends on the filled tile it hits, so a new line stops on an existing one.
			if (_paintingModel[nextX, nextY].State == LinePuzzleTileState.Filled)
			{
				return new Vector2Int(nextX, nextY);
			}

			x = nextX;
			y = nextY;
		}

	}

	/// <summary>
	/// The model's tiles and Lines are updated before the view animation is awaited; on
	/// cancellation those changes stay but the plane split is skipped.
	/// </summary>
	public async Task DoCastLineAsync(int x, int y, int xDir, int yDir, CancellationToken cts)
	{
		Vector2Int endPos = CastLine(x, y, xDir, yDir, true);

		var start = _paintingModel.GetLocalPosPoint(x, y);
		var end = _paintingModel.GetLocalPosPoint(endPos);
		_paintingModel.Lines.Add(new CompRGBLine(new Vector2Int(x, y), endPos));

		if (!CompRGBGlobalData.IsSimulation)
		{
			await _paintingView.DrawStraightLineLocal(start, end, CompRGBGlobalData.IsSimulation, cts);
		}

		if (cts.IsCancellationRequested)
		{
			return;
		}

		// The midpoint in local space picks the plane the line crosses; the first plane containing
		// it is removed and replaced by two halves, and if none does, the planes stay as they are.
		var point = start + (end - start) * 0.5f;
		CompRGBPlane currentPlane = null;

		for (int i = 0; i < _paintingModel.Planes.Count; i++)
		{
			var p = _paintingModel.Planes[i];
			if (p.ContainsPoint(point))
			{
				currentPlane = p;
				_paintingModel.Planes.RemoveAt(i);
				break;
			}
		}

		if (currentPlane != null)
		{
			if (xDir != 0 && yDir == 0)
			{
				DoHorizontalCut(x, y, endPos.x, endPos.y, currentPlane);
			}
			else if (yDir != 0 && xDir == 0)
			{
				DoVerticalCut(x, y, endPos.x, endPos.y, currentPlane);
			}
		}
	}

	/// <summary>
	/// Both halves start with the line's endpoints; other points on the line's row are dropped and
	/// the rest are split by y, with larger y going to topPlane. The halves keep the cut plane's
	/// material and are appended at the end, which shifts plane indices, so neighbours are
	/// recached.
	/// </summary>
	private void DoHorizontalCut(int x, int y, int xEnd, int yEnd, CompRGBPlane planeBeingCut)
	{
		CompRGBPlane topPlane = new CompRGBPlane(_paintingModel);
		topPlane.AddPoint(x, y); topPlane.AddPoint(xEnd, yEnd);

		CompRGBPlane bottomPlane = new CompRGBPlane(_paintingModel);
		bottomPlane.AddPoint(x, y); bottomPlane.AddPoint(xEnd, yEnd);

		for (int i = 0; i < planeBeingCut.PlanePoints.Count; i++)
		{
			var p = planeBeingCut.PlanePoints[i];

			if (p.y == y) continue;

			if (p.y > y)
			{
				topPlane.AddPoint(p);
			}
			else
			{
				bottomPlane.AddPoint(p);
			}
		}

		topPlane.MaterialIndex = planeBeingCut.MaterialIndex;
		bottomPlane.MaterialIndex = planeBeingCut.MaterialIndex;


		topPlane.RecreateMesh();
		bottomPlane.RecreateMesh();

		_paintingModel.Planes.Add(topPlane);
		_paintingModel.Planes.Add(bottomPlane);

		_paintingModel.CacheNeighbours();
	}

	/// <summary>
	/// Same as the horizontal cut but split by x: points with larger x go to topPlane, and points
	/// in the line's column are dropped.
	/// </summary>
	private void DoVerticalCut(int x, int y, int xEnd, int yEnd, CompRGBPlane planeBeingCut)
	{
		CompRGBPlane topPlane = new CompRGBPlane(_paintingModel);
		topPlane.AddPoint(x, y); topPlane.AddPoint(xEnd, yEnd);

		CompRGBPlane bottomPlane = new CompRGBPlane(_paintingModel);
		bottomPlane.AddPoint(x, y); bottomPlane.AddPoint(xEnd, yEnd);

		for (int i = 0; i < planeBeingCut.PlanePoints.Count; i++)
		{
			var p = planeBeingCut.PlanePoints[i];

			if (p.x == x) continue;

			if (p.x > x)
			{
				topPlane.AddPoint(p);
			}
			else
			{
				bottomPlane.AddPoint(p);
			}
		}


		topPlane.MaterialIndex = planeBeingCut.MaterialIndex;
		bottomPlane.MaterialIndex = planeBeingCut.MaterialIndex;

		topPlane.RecreateMesh();
		bottomPlane.RecreateMesh();

		_paintingModel.Planes.Add(topPlane);
		_paintingModel.Planes.Add(bottomPlane);

		_paintingModel.CacheNeighbours();
	}

	/// <summary>
	/// Both casts start from the same cell; the first task's CastLine runs before the second
	/// begins, and in simulation the first task finishes entirely before the second starts.
	/// </summary>
	public async Task DoCastDoubleLineAsync(int x, int y, int xDir, int yDir, int xDir2, int yDir2, CancellationToken cancellationToken)
	{
		List<Task> tasks = new List<Task>();
		tasks.Add(DoCastLineAsync(x, y, xDir, yDir, cancellationToken));
		tasks.Add(DoCastLineAsync(x, y, xDir2, yDir2, cancellationToken));
		await Task.WhenAll(tasks);
	}

	public void OnMoveFinishedRandomNextMove()
	{
		this._movesMade++;
		OnMoveMade?.Invoke(this._movesMade);

		GoToRandomNextMove();
	}

	/// <summary>
	/// When Interactable is false, the count still rises but the move and its actions stay as they
	/// are.
	/// </summary>
	public void OnMoveFinishedGoToNextMove()
	{
		this._movesMade++;
		OnMoveMade?.Invoke(this._movesMade);

		if (Interactable)
		{
			GoToNextMove();
		}

	}

	/// <summary>
	/// Reselects the same index, which rebuilds the actions against the changed model.
	/// </summary>
	public void OnMoveFinishedDoNothing()
	{
		this._movesMade++;
		OnMoveMade?.Invoke(this._movesMade);

		SetNextMove(this._moveIndex);
	}

	/// <summary>
	/// Returns the live list, which ReevaluatePuzzleActions clears and refills in place.
	/// </summary>
	public List<CompRGBPuzzleAction> GetPossibleActionsForCurrentMove()
	{
		return _puzzleActions;
	}

	/// <summary>
	/// The model changes at once; the view is touched only when animate is true.
	/// </summary>
	public async Task ChangeNeighbourColors(int index, int newColorIndex, bool animate, CancellationToken cancellationToken)
	{
		_paintingModel.ChangeNeighbourColorsInternal(index, newColorIndex);
		if (animate)
		{
			await _paintingView.ChangeNeighbourColorsAnimated(index, newColorIndex, cancellationToken);
		}
	}

	public async Task ChangePlaneColor(int planeIndex, int newColorIndex, bool animate, CancellationToken cancellationToken)
	{
		_paintingModel.Planes[planeIndex].MaterialIndex = newColorIndex;
		if (animate)
		{
			await _paintingView.ChangePlaneColorAnimated(planeIndex, newColorIndex, cancellationToken);
		}
	}

	public void RecreateView()
	{
		PaintingView.RecreateView();
	}

	public void AddToActionHistory(CompRGBPuzzleAction randomAction)
	{
		this._puzzleActionHistory.Add(randomAction);
	}

	/// <summary>
	/// Returns null for any index outside the history.
	/// </summary>
	public CompRGBPuzzleAction GetPuzzleActionForIndex(int index)
	{
		if (index < 0 || index >= _puzzleActionHistory.Count) return null;
		return _puzzleActionHistory[index];
	}

	/// <summary>
	/// Counts a move without firing OnMoveMade or advancing.
	/// </summary>
	public void IncreaseMoveCounter()
	{
		this._movesMade++;
	}

	private void NewCTSToken()
	{
		_cts = new CancellationTokenSource();
	}

	/// <summary>
	/// Cancels the token held by every action built so far, then creates a new source so actions
	/// built afterwards start uncancelled.
	/// </summary>
	public void CancelCTSToken()
	{
		_cts.Cancel();
		NewCTSToken();
	}
}
