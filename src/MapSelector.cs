/*
 * Turns map objects on or off once, in Awake, by the level index stored under the SelectedLevel
 * key in PlayerPrefs. Each index from 0 to 4 enables its own set and disables the others. Any
 * other index leaves every object as the scene placed it.
 */
using UnityEngine;

public class MapSelector : MonoBehaviour {

    public GameObject MapInLev1;
    public GameObject Map2InLve1;
    public GameObject Map3InLev1;

	public GameObject MapInLev2;
    public GameObject MapInLev3;
    public GameObject MapInLev4;


    public GameObject MapObjectINLev5;
    public GameObject MapObject2InLev5;

	/// <summary>
	/// Awake runs before any Start in the scene, so the chosen maps are set before other scripts'
	/// Start methods see them.
	/// </summary>
	void Awake () {

        // GetInt returns 0 when the key was never saved, so a first run shows the level 0 maps.
        int level = PlayerPrefs.GetInt("SelectedLevel");
        if(level == 0)
        {
            MapInLev1.SetActive(true);
            Map3InLev1.SetActive(true);
            MapInLev2.SetActive(false);
            MapInLev3.SetActive(false);
            MapInLev4.SetActive(false);
            MapObjectINLev5.SetActive(false);
            MapObject2InLev5.SetActive(false);
        }
		else if(level == 1)
		{

            MapInLev1.SetActive (false);
            Map3InLev1.SetActive(false);
            MapInLev2.SetActive (true);
			MapInLev3.SetActive (false);
			MapInLev4.SetActive (false);
            MapObjectINLev5.SetActive(false);
            MapObject2InLev5.SetActive(false);
        }
		else if(level == 2)
		{
            MapInLev1.SetActive (false);
            Map3InLev1.SetActive(false);
            MapInLev2.SetActive (false);
			MapInLev3.SetActive (true);
			MapInLev4.SetActive (false);
            MapObjectINLev5.SetActive(false);
            MapObject2InLev5.SetActive(false);
        }
		else if(level == 3)
		

		{
            MapInLev1.SetActive (false);
            Map3InLev1.SetActive(false);
            MapInLev2.SetActive (false);
			MapInLev3.SetActive (false);
			MapInLev4.SetActive (true);
            MapObjectINLev5.SetActive(false);
            MapObject2InLev5.SetActive(false);
        }
        else if(level == 4)
        {
            MapInLev1.SetActive(false);
            Map3InLev1.SetActive(false);
            MapInLev2.SetActive(false);
            MapInLev3.SetActive(false);
            MapInLev4.SetActive(false);
            // Level 4 is the only case that enables two objects, the two Lev5 fields.
            MapObjectINLev5.SetActive(true);
            MapObject2InLev5.SetActive(true);

        }
    }

    void Update () {
    
	}
}
