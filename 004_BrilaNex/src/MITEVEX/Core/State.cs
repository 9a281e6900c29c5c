/*
 * Base component for a state that sits as a child of a StateMachine. It finds that parent on first
 * use and forwards state changes, Next, Previous and Exit to it. The state's place among its
 * siblings decides first and last.
 */
using UnityEngine;
using UnityEngine.Events;

namespace MITEVEX.Core
{
    public class State : MonoBehaviour
    {
        protected StateMachine _stateMachine;
                
        public bool IsFirst => transform.GetSiblingIndex() == 0;
        /// <summary>
        /// Needs a parent; it compares the sibling index with the index of the last child.
        /// </summary>
        public bool IsLast => transform.GetSiblingIndex() == transform.parent.childCount - 1;

        public StateMachine StateMachine
        {
            get
            {
                if (_stateMachine == null)
                {
                    _stateMachine = transform.parent.GetComponent<StateMachine>();
                    // _stateMachine stays null on failure, so the lookup is retried, and the error
                    // logged, on every access until a StateMachine is found.
                    if (_stateMachine == null)
                    {
                        Debug.LogError("States must be the child of a StateMachine to operate.");
                        return null;
                    }
                }
                return _stateMachine;
            }
        }

        public void ChangeState(int childIndex)
        {
            StateMachine.ChangeState(childIndex);
        }

        public void ChangeState(GameObject state)
        {
            // Only the GameObject's name is passed on.
            StateMachine.ChangeState(state.name);
        }
        
        public void ChangeState(string state)
        {
            if (StateMachine == null)
                return;
            
            StateMachine.ChangeState(state);
        }

        public GameObject Next()
        {
            return StateMachine.Next();
        }

        public GameObject Previous()
        {
            return StateMachine.Previous();
        }
        
        public void Exit()
        {
            StateMachine.Exit();
        }
    }

    [System.Serializable]
    public class GameObjectEvent : UnityEvent<GameObject>
    {
    }
}
