using UnityEngine;

public class settarget : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}


    void OnMouseDown()
    {
        // Needs a Collider for OnMouseDown and an object named "Main Camera" holding
        // NewBehaviourScript.
        GameObject.Find("Main Camera").GetComponent<NewBehaviourScript>().target = this.transform;
        print("hahahhahahhahahahahahhahahahhaha");
    }
}
