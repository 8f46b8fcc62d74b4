/*
 * Holds shared constants: camera placement and distance limits, integer codes for game, edit and
 * camera states, the backup stack size and a numbering of skeleton bones. State codes and bone
 * indices are separate ranges that reuse the same small integers, so a number's meaning depends on
 * where it is used.
 */
using UnityEngine;

public static class ConstVals
{

	/// <summary>
	/// Vector3 cannot be const, so these are mutable static fields; assigning to one changes it for
	/// every reader.
	/// </summary>
	public static Vector3 CAM_TRANS_POS = new Vector3(0,2f,7f); 
	public static Vector3 CAM_TRANS_ROTATION = new Vector3(0,0,0);
	public static Vector3 PLAYER_TRANS_ROTATION = new Vector3 (0, 0, 0);

	public const int CAM_FIELD_VIEW = 60;
	public const float CAM_MAX_DISTANCE_Z_RATIO = 4f;
	public const float CAM_MIN_DISTANCE_Z_RATIO = 0.2f;
	public const float CAM_MIN_Y = 0.3f;
	public const float CAM_STANDARD_DISTANCE_Y = 8f;
	public const float CAM_STANDARD_DISTANCE_X = 8f;
	public const float CAM_DISTANCE_XY_Z_RATIO = 0.66f;
	public const float CAM_MAX_DISTANCE_Z = 21f;

	public const int BACKUP_STACK_NUM = 10;

	/// <summary>
	/// State codes run from 0 to 10 with no gaps.
	/// </summary>
	public const int Game_STATE_SAVE = 0;
	public const int Game_STATE_BACK = 1;
	public const int Game_STATE_LOCK = 2;
	public const int Game_STATE_UNLOCK = 3;
	public const int EDIT_STATE_LIMB_ANGLE = 4;
	public const int EDIT_STATE_LIMB_ROTATE = 5;
	public const int EDIT_STATE_JOINT = 6;
	public const int EDIT_STATE_GRID = 7;
	public const int CAM_STATE_VIEW_ANGLE = 8;
	public const int CAM_STATE_ZOOM = 9;
	public const int MODEL_STATE_ROTATE = 10;
	/// <summary>
	/// Bone indices restart at 0 and run to 14, three per group: spine, bust and neck, then left
	/// arm, right arm, left leg and right leg, each ordered from the body outward.
	/// </summary>
	public const int BONE_INDEX_SPINE = 0;
	public const int BONE_INDEX_BUST = 1;
	public const int BONE_INDEX_NECK = 2;

	public const int BONE_INDEX_LEFT_SHOULDER = 3;
	public const int BONE_INDEX_LEFT_ELBOW = 4;
	public const int BONE_INDEX_LEFT_HAND = 5;

	public const int BONE_INDEX_RIGHT_SHOULDER = 6;
	public const int BONE_INDEX_RIGHT_ELBOW = 7;
	public const int BONE_INDEX_RIGHT_HAND = 8;

	public const int BONE_INDEX_LEFT_UP_LEG = 9;
	public const int BONE_INDEX_LEFT_LEG = 10;
	public const int BONE_INDEX_LEFT_FOOT = 11;

	public const int BONE_INDEX_RIGHT_UP_LEG = 12;
	public const int BONE_INDEX_RIGHT_LEG = 13;
	public const int BONE_INDEX_RIGHT_FOOT = 14;

}
