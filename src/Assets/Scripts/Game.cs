/*
 * Serializable snapshot of one scene: model, camera, four lights, background and its HSV color,
 * display options, animation position, and platform and water placement. The static current field
 * points at the active instance and is not stored with an instance's data.
 */
using System;
[Serializable]
public class Game
{
	public static Game current;
	public Character model; 
	public CameraInfo cam;
	public SaveLight light_0;
	public SaveLight light_1;
	public SaveLight light_2;
	public SaveLight light_3;
	public bool bBackGround;
	public int platform;
	public int background;
	public float background_color_h;
	public float background_color_s;
	public float background_color_v;
	public int joints;
	public int grid;
	public int skin_option_1;
	public int skin_option_2;
	public int skin_option_3;
	public string users_game_name;
	public bool has_been_saved;
	public float animation_frame;
	public int animation_current_clip;
	public int version_number;
	public string save_time_stamp;
	public float[] platformPos;
	public float[] platformRot;
	public float[] waterPos;
	public bool water_is_on;


	/// <summary>
	/// The three placement arrays get three elements each and version_number starts at 1; model,
	/// cam and the lights stay null until assigned.
	/// </summary>
	public Game(){
		users_game_name = string.Empty;
		save_time_stamp = string.Empty;
		background = 0;
		joints = 0;
		grid = 0;
		skin_option_1 = 0;
		skin_option_2 = 0;
		skin_option_3 = 0;
		bBackGround = false;
		has_been_saved = false;
		version_number = 1;
		platformPos = new float[3];
		platformRot = new float[3];
		waterPos = new float[3];
		water_is_on = false;

	}

}
