using UnityEngine;

/// <summary>
/// This behaviour is empty. Its Start and Update do nothing.
/// </summary>
public class BagUI : MonoBehaviour {

    // Use this for initialization
    void Start ()
    {

	}
    // Update is called once per frame

    void Update ()
    {
	
	}
}
