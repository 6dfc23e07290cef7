/*
 * Scales the UI to a 720x1280 design size and resets loading progress, then one frame later
 * attaches GamePrecedure and Driver to this GameObject, removes itself, and initializes the
 * serializer classes.
 */
using Welrovo.Util;
using UI;
using UnityEngine;
using System.Collections;
using Welrovo.Game;

public class Initializer : MonoBehaviour
{
    private void Awake()
    {
        FairyGUI.GRoot.inst.SetContentScaleFactor(720, 1280);
        UI.LoadingUI.UI_Loading_win.SetProgress(0);
        StartCoroutine(StartGame());
    }

    private IEnumerator StartGame()
    {
        yield return null;  //must wait for uiloader instance this script
        GamePrecedure.Instance = gameObject.AddComponent<GamePrecedure>();
        // Adding Driver runs its Awake at once, which starts the phase-0 initialization.
        Driver.Instance = gameObject.AddComponent<Driver>();
        
        DestroyImmediate(this);
        //--------------------------serialize load------------------
        Serialize.Init();
        Serialize_cb.Init();
        Serialize_cyrimex.Init();
        Serialize_mh.Init();
        Serialize_midador.Init();    
    }
}
