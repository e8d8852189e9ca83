/*
 * Moves named fruit containers into a cart and ends the game once the cart holds enough objects.
 * ShitingFruitsToCart reparents TockriOfFruit under cart with a fixed local pose chosen by its
 * name. Update polls the cart's child count each frame and calls UihandlerScript.GameComplete
 * once. Start hides the jump button and, for level 7, moves the camera.
 */
using UnityEngine;

public class levelhandling : MonoBehaviour {

    public GameObject cam;
    public GameObject Lev8CamPosition;
    public GameObject TockriOfFruit;
    public GameObject cart;
    public GameObject jumpButon;
    int shiftedFruitCount;
    public UIHandler UihandlerScript;
    /// <summary>
    /// Latch that stops GameComplete from being called again on every later frame once the
    /// threshold is reached.
    /// </summary>
    bool UpdateHandlingCheck = true;

    
	void Start ()
    {
        jumpButon.SetActive(false);
        

        int level= PlayerPrefs.GetInt("SelectedLevel");
        if(level == 7)
        {
            // Only world position is copied; the camera keeps its rotation.
            cam.transform.position = Lev8CamPosition.transform.position;
        }
    }

    /// <summary>
    /// The name picks the pose. Each name matches at most one of these separate checks, and any
    /// other name leaves the object and shiftedFruitCount unchanged. Calling again with the same
    /// object reapplies the pose and adds to the count again.
    /// </summary>
    public void  ShitingFruitsToCart()
    {
        if (TockriOfFruit.name == "Lemon")
        {
            TockriOfFruit.transform.parent = cart.transform;
            TockriOfFruit.transform.localPosition = new Vector3(-0.200f, 1.101f, -0.437f);
            TockriOfFruit.transform.localEulerAngles = new Vector3(10.159f, 262.444f, 358.366f);

            shiftedFruitCount++;
        }

        if (TockriOfFruit.name == "Apples")
        {
            TockriOfFruit.transform.parent = cart.transform;
            TockriOfFruit.transform.localPosition = new Vector3(0.13f, 1.117f, 0.788f);
            TockriOfFruit.transform.localEulerAngles = new Vector3(360.1f, 176.95f, 349.147f);
            shiftedFruitCount++;
        }
        if (TockriOfFruit.name == "RedChillii")
        {
            TockriOfFruit.transform.parent = cart.transform;
            TockriOfFruit.transform.localPosition = new Vector3(0.637f, 1.288f, -0.492f);
            TockriOfFruit.transform.localEulerAngles = new Vector3(7.92f, 259.36f, 352.515f);
            shiftedFruitCount++;
        }
        if (TockriOfFruit.name == "Tomatoes")
        {
            TockriOfFruit.transform.parent = cart.transform;
            TockriOfFruit.transform.localPosition = new Vector3(1.380f, 1.420f, 0.650f);
            TockriOfFruit.transform.localEulerAngles = new Vector3(357.822f, 169.72f, 349.336f);
            shiftedFruitCount++;
        }
        if (TockriOfFruit.name == "Tomtoes")
        {
            TockriOfFruit.transform.parent = cart.transform;
            TockriOfFruit.transform.localPosition = new Vector3(2.81f, 1.7f, -0.86f);
            TockriOfFruit.transform.localEulerAngles = new Vector3(355.2f, 28.02f, 9.68f);
            shiftedFruitCount++;
        }
        if (TockriOfFruit.name == "Pumpkins")
        {
            TockriOfFruit.transform.parent = cart.transform;
            TockriOfFruit.transform.localPosition = new Vector3(3.05f, 1.64f, 0.64f);
            TockriOfFruit.transform.localEulerAngles = new Vector3(349.58f, 13.6f, 3.17f);
            shiftedFruitCount++;
        }
        if (TockriOfFruit.name == "Fruits")
        {
            TockriOfFruit.transform.parent = cart.transform;
            TockriOfFruit.transform.localPosition = new Vector3(-0.765f, 1.008f, 0.068f);
            TockriOfFruit.transform.localEulerAngles = new Vector3(3.68f, 341.6f, 10.25f);
            shiftedFruitCount++;
        }
   }
    void Update ()
    {
        // childCount counts every direct child of cart, including any it had before fruits were
        // added.
        int NewCapasity = cart.transform.childCount;

        Debug.Log(NewCapasity + " ^^^^^^^^^^^^^");

        // With 13 children nothing happens. On the first frame with 14, GameComplete runs and the
        // flag is cleared.
        if (NewCapasity >= 14 && UpdateHandlingCheck)
        {
            
            UpdateHandlingCheck = false;
            UihandlerScript.GameComplete();
            
        }
     
    }
}
