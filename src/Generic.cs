using UnityEngine;

/// <summary>
/// On the player's car. Km counts the distance driven in hundreds of metres, which the crash
/// screen of PauseAndStolknovenie shows as kilometres.
/// </summary>
public class Generic : MonoBehaviour {

	public float Km;

	void Update () {
		Km += GetComponent<Rigidbody>().velocity.magnitude * Time.deltaTime / 100;
	}
}
