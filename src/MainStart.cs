/*
 * On startup, loads the scene at build index 1 straight away.
 */
using UnityEngine;

public class MainStart : MonoBehaviour
{
    void Awake()
    {
        Application.LoadLevel(1);
    }
   
}
