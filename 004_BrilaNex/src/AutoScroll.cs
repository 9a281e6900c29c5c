/*
 * Moves the scroll content upward every frame while no pointer is pressed on this object. A press
 * pauses the motion and releasing the pointer resumes it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[RequireComponent(typeof(ScrollRect))]
public class AutoScroll : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	private ScrollRect _scroll;
	[SerializeField]
	private float _scrollSpeed = 1f;

	private bool _pointerDown;

	private void Awake()
	{
		_scroll = GetComponent<ScrollRect>();
	}

	private void Update()
	{
		if (_pointerDown)
		{
			return;
		}
		Vector2 scrollPos = _scroll.content.anchoredPosition;
		// Scaling by deltaTime makes the speed independent of frame rate, so a speed of 1 raises
		// the content's anchored y by one unit per second.
		scrollPos.y += _scrollSpeed * Time.deltaTime;
		_scroll.content.anchoredPosition = scrollPos;
	}


	public void OnPointerDown(PointerEventData eventData)
	{
		_pointerDown = true;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		_pointerDown = false;
	}
}
