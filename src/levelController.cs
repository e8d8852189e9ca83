/*
 * Sets up the play scene for the level index saved under SelectedLevel. Start runs once and picks
 * the active player model child, the run and jump buttons, the player's start pose and the level,
 * gameplay and objective objects to keep. For some levels it also schedules a delayed button
 * change with Invoke. A separate fruit drop flow keeps a chosen fruit and a target object between
 * calls, so SetupFruitDropWithFruitName must run before DropCandidateFruit. The drop places the
 * fruit, removes the target and ends the game once no object tagged Fruits is left.
 */
using UnityEngine;
using UnityEngine.UI;
public class levelController : MonoBehaviour {

    public CNJoystick JoystickCntrler;
	public GameObject [] LevArr;
    public GameObject[] ObjInGamePlay;
    public GameObject player;
    public GameObject LevelplayerTranform;
	public UIHandler uihandlerScript;
	
	Transform ab;
	/// <summary>
	/// Loop index for Start. It begins at the default 0 and is never reset, so the loop runs only
	/// on the first Start.
	/// </summary>
	int counter;
	public Transform mainCamera;
	public GameObject camTransform;
    public GameObject HorseRunButton;
    public GameObject FarmerRunButton;
    public GameObject jumpButton;
    public int ChildCOunt;
	public GameObject FruitToDrop;
	public GameObject ParentCandidate;

	public GameObject FruitDropButton;

	/// <summary>
	/// GameObject.Find only finds active objects, so an inactive or unmatched name leaves
	/// FruitToDrop null, and DropCandidateFruit then dereferences it.
	/// </summary>
	public void SetupFruitDropWithFruitName (string fruitName,GameObject FruitParentCandidate){
		FruitToDrop = GameObject.Find (fruitName);
		FruitDropButton.SetActive (true);
		ParentCandidate = FruitParentCandidate;
	}
	/// <summary>
	/// Only the fruit is cleared; ParentCandidate keeps its last value until the next setup call.
	/// </summary>
	public void CancelFruitCandidate(){
		FruitToDrop = null;
		FruitDropButton.SetActive (false);
	}

	public void DropCandidateFruit(){
		FruitToDrop.transform.position = ParentCandidate.transform.position;
	    // Renaming and untagging keep the dropped fruit out of later name lookups and out of the
	    // Fruits tag count below.
	    FruitToDrop.name = "Done";
		FruitToDrop.tag = "Untagged";
		FruitToDrop.transform.parent = ParentCandidate.transform.parent;
		FruitToDrop.transform.localRotation = Quaternion.identity;
		Destroy (ParentCandidate);
		FruitDropButton.SetActive (false);
		// FindGameObjectsWithTag sees only active objects. When none tagged Fruits remain, the
		// UIHandler on the object named Canvas is told the game is complete.
		if(GameObject.FindGameObjectsWithTag("Fruits").Length == 0)
		{
			GameObject.Find("Canvas").GetComponent<UIHandler>().GameComplete();
		}
	}

    void Start()
    {
		FruitDropButton.SetActive (false);
        FarmerRunButton.SetActive(false);
        HorseRunButton.SetActive(false);
        jumpButton.SetActive(true);
        // Each branch enables one of player children 1 to 5 and disables the other four. Child 0
        // is never touched, and indexes outside 0 to 9 leave all five children as they are.
        int level=  PlayerPrefs.GetInt("SelectedLevel");
        if (level == 0 || level == 1)
        {
            player.gameObject.transform.GetChild(4).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(3).gameObject.SetActive(false);

            player.gameObject.transform.GetChild(2).gameObject.SetActive(true);
            player.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(5).gameObject.SetActive(false);
            
        }
        else if (level == 2 || level == 6)
        {
            player.gameObject.transform.GetChild(4).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(3).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(2).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            player.gameObject.transform.GetChild(5).gameObject.SetActive(false);
            // RidrRunButtonOnNow rereads the level and acts only for 2, so for level 6 this call
            // changes nothing.
            Invoke("RidrRunButtonOnNow", 5f);
        }
        else if (level == 3)
        {
            player.gameObject.transform.GetChild(4).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(3).gameObject.SetActive(true);
            player.gameObject.transform.GetChild(2).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(5).gameObject.SetActive(false);
            
            Invoke("Leve4Button", 1f);

        }
        else if (level == 4|| level ==5)
        {
			
			mainCamera.localPosition = camTransform.transform.localPosition;
			mainCamera.localEulerAngles = camTransform.transform.localEulerAngles;
            player.gameObject.transform.GetChild(4).gameObject.SetActive(true);
            player.gameObject.transform.GetChild(3).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(2).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(5).gameObject.SetActive(false);

        }
        else if(level == 7)
        {
            player.gameObject.transform.GetChild(4).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(3).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(2).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(5).gameObject.SetActive(true);
            jumpButton.SetActive(false);
        }
        else if (level == 8)
        {
            player.gameObject.transform.GetChild(4).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(3).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(2).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(5).gameObject.SetActive(true);
            jumpButton.SetActive(false);
            
        }
        else if (level == 9)
        {
            player.gameObject.transform.GetChild(4).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(3).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(2).gameObject.SetActive(false);
            player.gameObject.transform.GetChild(1).gameObject.SetActive(false);

            player.gameObject.transform.GetChild(5).gameObject.SetActive(true);
            jumpButton.SetActive(false);
            
        }

        // Covers every index below MASHApplication.TotalLevels, so LevArr, ObjInGamePlay and
        // ObjecttiveArr each need at least that many entries. For level 2, index 2 is shown and 0,
        // 1 and 3 onward are hidden. If level is not below TotalLevels, every entry is hidden and
        // the player is not moved.
        while (counter < MASHApplication.TotalLevels)
        {
            if (counter == level)
            {
                // Spawn points are the children of LevelplayerTranform, taken at the same index as
                // the level.
                player.transform.position= LevelplayerTranform.transform.GetChild(counter).transform.position;
                player.transform.localEulerAngles = LevelplayerTranform.transform.GetChild(counter).transform.localEulerAngles;
                LevArr[counter].SetActive(true);
                ObjInGamePlay[counter].SetActive(true);
                uihandlerScript.ObjecttiveArr[counter].SetActive(true);
            }
            else
            {
                LevArr[counter].SetActive(false);
				uihandlerScript.ObjecttiveArr [counter].SetActive (false);
                // Unused levels and objectives are hidden now and destroyed 5 seconds later, while
                // ObjInGamePlay entries are only hidden.
                Destroy(LevArr[counter],5f);
				Destroy(uihandlerScript.ObjecttiveArr [counter],5f);
				ObjInGamePlay [counter].SetActive (false);
			}
            counter++;
        }
       
       
    }
    /// <summary>
    /// Runs 5 seconds after Start for levels 2 and 6. For level 2 it shows the farmer run button
    /// and hides jump.
    /// </summary>
    void RidrRunButtonOnNow()
    {
        int level = PlayerPrefs.GetInt("SelectedLevel");
        if (level == 2)
        {
            HorseRunButton.SetActive(false);
            FarmerRunButton.SetActive(true);
            jumpButton.SetActive(false);
        }

    }
    /// <summary>
    /// Runs 1 second after Start for level 3.
    /// </summary>
    void Leve4Button()
    {
        int level = PlayerPrefs.GetInt("SelectedLevel");
        if (level == 3)
        {
            HorseRunButton.SetActive(false);
            FarmerRunButton.SetActive(false);
        }
    }
    void Update()
    {

    }
    void JoystickEnabling()
    {
       
    }
}
