using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine;


/// <summary>
/// BinaryFormatter needs [Serializable]. Renaming or retyping fields changes how existing save
/// files deserialize.
/// </summary>
[System.Serializable]
public class SaveSun
{
	public float[] sunPos;
	public float[] sunRot;	
	public float sun_intensity;
	public float sun_h;
	public float sun_s;
	
	public SaveSun()
	{
		sun_intensity = 4;
		sun_h = 1; // set as init to avoid divided by zero
		sun_s = 1;

		// Each array holds three components.
		sunPos = new float[3];
		sunRot = new float[3];			
	}
}

/// <summary>
/// Same serialization rule as SaveSun: the field names and types form the stored format.
/// </summary>
[System.Serializable]
public class SaveLight
{
	public float[] lightRot;
	public float light_intensity;
	public float light_h;
	public float light_s;
	
	public SaveLight()
	{
		light_intensity = 5;
		light_h = 1; // set as init to avoid divided by zero
		light_s = 1;

		lightRot = new float[3];
	}

}


/// <summary>
/// Holds all saved games and the most recent one in static fields. Load replaces both from disk.
/// </summary>
public static class SaveLoad 
{
	// A list of games using the class we have defined.
	public static List<Game> savedGames = new List<Game>();
	public static Game recentGame;

	//This is the function that actually saves our player
	//data to file. As you can see we first create a new
	//Binary Formatter. Then use the built in Unity Method
	//to create a file in the persistent data path.
	//The persistent data path is a location on the player’s
	//machine which is gauranteed to be accessible and
	//has write permission. The path varies from platform
	//to platform so it is important to use the Unity method.
	//We add .gd to the end of the path so we know the file
	//type and can choose to only look for these files.
	//Finally we call the binary formatters serialize method
	//which formats our class and writes it to the file.
	public static void Save() {
		// This appends Game.current and then rewrites the whole list, so calling it twice stores
		// the game twice.
		savedGames.Add (Game.current);
		BinaryFormatter bf = new BinaryFormatter();
		// File.Create truncates any existing file. The full list is written every time.
		FileStream file = File.Create(Application.persistentDataPath + "/savedGames5.gd"); //you can call it anything you want

		bf.Serialize(file, SaveLoad.savedGames);
		file.Close();
	}

	/// <summary>
	/// Rewrites the file from the list as it stands, for example after a deletion.
	/// </summary>
	public static void SaveNotAdd() {
		BinaryFormatter bf = new BinaryFormatter();
		FileStream file = File.Create(Application.persistentDataPath + "/savedGames5.gd"); //you can call it anything you want

		bf.Serialize(file, SaveLoad.savedGames);
		file.Close();
	}

	public static void SaveRecentAdd() {
		//this is the best way to update recentGame all the time
		Debug.Log ("SAVE RECENT ADD");
		recentGame = Game.current;
		BinaryFormatter bf = new BinaryFormatter();
		FileStream file = File.Create(Application.persistentDataPath + "/recentGame.gd"); //you can call it anything you want

		bf.Serialize(file, recentGame);
		file.Close();

	}



	//Loading is just as easy:  We first check to make sure the file
	//exists in the same location. Then create a binary
	//formatter, open the file and Deserialize the data.
	//Notice that we need to cast the deserialized object
	//back into our class type.
	//Finally all that is left is to call the load function
	//and retrieve our player from the file.
	public static void Load() {
		// If the file is missing, savedGames keeps its current contents, which start out empty.
		if (File.Exists (Application.persistentDataPath + "/savedGames5.gd")) {
			BinaryFormatter bf = new BinaryFormatter();
			FileStream file = File.Open(Application.persistentDataPath + "/savedGames5.gd", FileMode.Open);
			try {
				// Replaces the list object itself, not its contents.
				savedGames = (List<Game>)bf.Deserialize(file);
			} finally {
				file.Close ();
			}
		}

		if (File.Exists (Application.persistentDataPath + "/recentGame.gd")) {

			BinaryFormatter bf2 = new BinaryFormatter();
			FileStream file2 = File.Open(Application.persistentDataPath + "/recentGame.gd", FileMode.Open);

			try {
				recentGame = (Game)bf2.Deserialize(file2);
			} finally {
				file2.Close ();
			}

		}
	}
}
