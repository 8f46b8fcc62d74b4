/*
 * Serializable record of a posed character: model id, transform arrays, per-bone rotations and
 * positions, and adjustable feature values. The constructor allocates only the three transform
 * arrays. The bone and feature arrays stay null until initialize_bones and
 * initialize_adjustable_features are called with the model's counts.
 */
using System;
using UnityEngine;

[Serializable]
public class Character
{
    public int characterType;
    public string sId;


    public int number_of_bones;

    public int model_id;

    public string name_of_model;

	public float[,] characterBoneRotations;
    public float[,] characterBonePositions;

    public float[] characterPos;
    public float[] characterRot;
    public float[] characterScale;

    public float[] adjustable_feature_value;

    


    /// <summary>
    /// cType is stored in model_id, and characterType is left at 0. sId is today's date as a
    /// string, so characters made on the same day share it.
    /// </summary>
    public Character(int cType)
    {
        DateTime today = DateTime.Today;
        model_id = cType;
        sId = today.ToString();
        
        
            characterPos = new float[3];
            characterRot = new float[3];
            characterScale = new float[3];

    }

    public void initialize_bones(int bone_number)
    {
        // One row per bone with three values each, all zeroed; calling again replaces both arrays
        // and drops any earlier pose.
        characterBoneRotations = new float[bone_number, 3];
        characterBonePositions = new float[bone_number, 3];

        for (int i = 0; i < bone_number; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                characterBoneRotations[i, j] = 0;
                characterBonePositions[i, j] = 0;

                
            }
        }
    }

    public void initialize_adjustable_features(int number_of_features)
    {

        // Length must match the model's feature count, because callers index this array by feature
        // id.
        adjustable_feature_value = new float[number_of_features];


        for (int i = 0; i < number_of_features; i++)
        {
            adjustable_feature_value[i] = 0;
        }
    }
}
