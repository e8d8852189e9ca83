/*
 * One second after Start, sets Time.timeScale to 0, freezing scaled time game-wide.
 */
using UnityEngine;

public class timescaling : MonoBehaviour
{


    void Start()
    {
        Invoke("PauseGame", 1f);
    }

    void Update()
    {
        
    }
    void PauseGame()
    {
        Time.timeScale = 0;
    }
}
