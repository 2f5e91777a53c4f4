/*
 * Confirmation box for updates: IsUpdate sets its mode and message, ButtonTrue acts on the mode
 * and destroys the box, and ButtonFalse quits the application.
 */
using UnityEngine; 
using Fight.Core;
public class UpdateTips : MonoBehaviour 
{
    private GameObject Label; 
    private UpdateEnum isupdate; 
    private void Awake()
    {
        Label = UIUtility.FindChildGameObject(gameObject, "desc"); 
    } 
    /// <summary>
    /// Only hides the box.
    /// </summary>
    public void SetActive() 
    { 
        this.gameObject.SetActive(false); 
    } 
    public void ButtonTrue() 
    { 
        if(isupdate == UpdateEnum.HotUpdate) 
        { 
            // Starts the hot-update download. A full-package update instead opens the app update
            // and quits.
            UpdateManager.GetInstance().OnDoDownload(); 
        } 
        else if(isupdate == UpdateEnum.Download) 
        { 
            SceneRoot.DoUpdateApp(); 
            Application.Quit(); 
        } 
        GameObject.Destroy(gameObject); 
    }
    public void ButtonFalse() 
    { 
        Application.Quit(); 
    } 
    public void IsUpdate(UpdateEnum update, string text) 
    { 
        isupdate = update; 
        UIUtility.SetLabelText(Label, text); 
    } 
}
