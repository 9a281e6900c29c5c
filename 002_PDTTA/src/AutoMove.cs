/*
 * Each frame moves the object along world X at MoveSpeed units per second, rightward or leftward
 * by MovingRight, and turns it 180 degrees about Y when it moves leftward.
 */
using MITEVEX;
using UnityEngine;

public class AutoMove : MonoBehaviour
{
	public float MoveSpeed;
	public bool MovingRight = true;

    private void Update()
    {
        if (MovingRight) {
            
            transform.position += Vector3.right * Time.deltaTime * MoveSpeed;
            transform.rotation = Quaternion.identity;
        } else {
            
            transform.position += Vector3.left * Time.deltaTime * MoveSpeed;
            transform.rotation = Quaternion.Euler(0, 180, 0);
        }

    }
}
