/*
 * Drops three marines and their parachutes in sequence. Start hides all six objects, then
 * schedules each marine to appear and its parachute to open two seconds later.
 */
using UnityEngine;

[System.Serializable]
public class switchingcamera : MonoBehaviour
{
	public virtual void Start()
	{
		Marine1.SetActive(false);
		Marine2.SetActive(false);
		Marine3.SetActive(false);
		// Each marine needs a Rigidbody component, or this line fails.
		Marine1.GetComponent<Rigidbody>().AddForce(Vector3.down * 1);
		Marine2.GetComponent<Rigidbody>().AddForce(Vector3.down * 1);
		Marine3.GetComponent<Rigidbody>().AddForce(Vector3.down * 1);
		parachute1.SetActive(false);
		parachute2.SetActive(false);
		parachute3.SetActive(false);
		// Invoke finds each method by its string name, so renaming one stops that step; the order
		// runs at 1, 3, 5, 7, 9 and 11 seconds.
		Invoke("EnablePlayer1", 1);
		Invoke("ActiveParachute1", 3);
		Invoke("EnablePlayer2", 5);
		Invoke("ActiveParachute2", 7);
		Invoke("EnablePlayer3", 9);
		Invoke("ActiveParachute3", 11);
	}

	public virtual void Update()
	{
	}

	public virtual void EnablePlayer1()
	{
		Marine1.SetActive(true);
	}

	public virtual void ActiveParachute1()
	{
		parachute1.SetActive(true);
	}

	public virtual void EnablePlayer2()
	{
		Marine2.SetActive(true);
	}

	public virtual void ActiveParachute2()
	{
		parachute2.SetActive(true);
	}

	public virtual void EnablePlayer3()
	{
		Marine3.SetActive(true);
	}

	public virtual void ActiveParachute3()
	{
		parachute3.SetActive(true);
	}

	/// <summary>
	/// All six fields are assigned in the Inspector and must be set before Start runs.
	/// </summary>
	public GameObject parachute1;

	public GameObject parachute2;

	public GameObject parachute3;

	public GameObject Marine1;

	public GameObject Marine2;

	public GameObject Marine3;
}
