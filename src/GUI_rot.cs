using UnityEngine;
public class GUI_rot : MonoBehaviour
{	
	public float rotspeed=100;					//rotation speed	
	private float rotangle;
	public Texture2D image;						//the image of axis
	private float pivot_x;
	private float pivot_y=110;					//create a new axis
	private float draw_startx;						//the start of the image asix
	private float draw_starty;	
	private float draw_width;
	private float draw_height;
	void Start()
	{	//read the axis of the image
		// Pivot sits half the image in from the top-right offset, so it is the image centre.
		pivot_x = Screen.width - 20 - image.width / 2;
		pivot_y += image.height / 2;
		// Draws at three quarters size, starting three eighths back from the pivot so the image
		// stays centred on it.
		draw_startx=pivot_x-image.width*3/8;
		draw_starty=pivot_y-image.height*3/8;
		draw_width = image.width * 3 / 4;
		draw_height = image.height * 3 / 4;
	}
	void Update()
	{
		//setting the rotation
		rotangle+=Time.deltaTime*rotspeed;
	}
	void OnGUI()
	{
		// The GUI matrix rotates for this OnGUI pass, so only the DrawTexture after it spins.
		GUIUtility.RotateAroundPivot(rotangle,new Vector2(pivot_x,pivot_y));
		GUI.DrawTexture(new Rect(draw_startx,draw_starty,draw_width,draw_height),image);
	}
}
