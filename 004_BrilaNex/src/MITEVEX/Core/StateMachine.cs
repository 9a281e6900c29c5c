using UnityEngine;

namespace MITEVEX.Core
{
    /// <summary>
    /// Holds State children and keeps exactly one of them active: the current state. Changing state
    /// deactivates the current child, raises OnStateExited with it, activates the new one and raises
    /// OnStateEntered. Next and Previous follow the sibling order and stop at the ends; Exit leaves
    /// no state active. On Start the default state, or else the first child, is entered.
    /// </summary>
    public class StateMachine : MonoBehaviour
    {
        public GameObject defaultState;
        public GameObjectEvent OnStateEntered = new GameObjectEvent();
        public GameObjectEvent OnStateExited = new GameObjectEvent();

        public GameObject currentState { get; private set; }

        private void Start()
        {
            if (currentState != null || transform.childCount == 0)
            {
                return;
            }

            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(false);
            }

            Enter(defaultState != null ? defaultState : transform.GetChild(0).gameObject);
        }

        public GameObject ChangeState(int childIndex)
        {
            if (childIndex < 0 || childIndex >= transform.childCount)
            {
                Debug.LogError($"StateMachine {name} has no state at index {childIndex}.");
                return currentState;
            }

            return Enter(transform.GetChild(childIndex).gameObject);
        }

        public GameObject ChangeState(string state)
        {
            Transform child = transform.Find(state);
            if (child == null)
            {
                Debug.LogError($"StateMachine {name} has no state named {state}.");
                return currentState;
            }

            return Enter(child.gameObject);
        }

        public GameObject Next()
        {
            int index = currentState == null ? 0 : currentState.transform.GetSiblingIndex() + 1;
            return index < transform.childCount ? ChangeState(index) : currentState;
        }

        public GameObject Previous()
        {
            int index = currentState == null ? 0 : currentState.transform.GetSiblingIndex() - 1;
            return index >= 0 ? ChangeState(index) : currentState;
        }

        public void Exit()
        {
            if (currentState == null)
            {
                return;
            }

            GameObject exited = currentState;
            currentState = null;
            exited.SetActive(false);
            OnStateExited.Invoke(exited);
        }

        private GameObject Enter(GameObject state)
        {
            if (state == currentState)
            {
                return currentState;
            }

            Exit();
            currentState = state;
            state.SetActive(true);
            OnStateEntered.Invoke(state);
            return currentState;
        }
    }
}
