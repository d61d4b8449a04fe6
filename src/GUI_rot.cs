using UnityEngine;
public class GUI_rot : MonoBehaviour
{	
	public float rotspeed=100;					//rotation speed	
	private float rotangle;
	public Texture2D image;						//the image of axis
	private float wide_GUI;
	private float height_GUI=110;					//create a new axis
	private float draw_startx;						//the start of the image asix
	private float draw_starty;	
	private float draw_endx;
	private float draw_endy;
	void Start()
	{	//read the axis of the image
		// Pivot sits half the image in from the top-right offset, so it is the image centre.
		wide_GUI = Screen.width - 20 - image.width / 2;
		height_GUI += image.height / 2;
		// Draws at three quarters size, starting three eighths back from the pivot so the image
		// stays centred on it.
		draw_startx=wide_GUI-image.width*3/8;
		draw_starty=height_GUI-image.height*3/8;
		draw_endx = image.width * 3 / 4;
		draw_endy = image.height * 3 / 4;
	}
	void Update()
	{
		//setting the rotation
		rotangle+=Time.deltaTime*rotspeed;
	}
	void OnGUI()
	{
		// The GUI matrix rotates for this OnGUI pass, so only the DrawTexture after it spins.
		GUIUtility.RotateAroundPivot(rotangle,new Vector2(wide_GUI,height_GUI));
		GUI.DrawTexture(new Rect(draw_startx,draw_starty,draw_endx,draw_endy),image);
	}
}
