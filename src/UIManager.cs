/*
 * Connects UI controls to game state: it saves sound and music mute choices in PlayerPrefs, loads
 * scenes, pauses physics, animates panels and opens social services. PauseGame keeps its frozen
 * bodies in a field so that the next call can release them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class UIManager : MonoBehaviour
{
    

    public Toggle toggleSound;
    public Toggle toggleMusic;
    public AudioSource musicSource;
    public AudioSource[] soundSources;
    /// <summary>
    /// Holds the bodies frozen by the last pause; it stays empty until PauseGame first pauses.
    /// </summary>
    Rigidbody2D[] pausedBodies = { };
    // Use this for initialization
    void Awake()
    {
        if (PlayerPrefs.HasKey("SoundOn"))
        {
            // A stored 0 means muted, because ToggleSound writes the inverse of its argument; a
            // toggle that is on therefore means muted.
            int isSoundOn = PlayerPrefs.GetInt("SoundOn");

            toggleSound.isOn = (isSoundOn == 0);
            foreach (AudioSource audioSource in soundSources)
            {
                audioSource.mute = (isSoundOn == 0);
            }
        }

        if (PlayerPrefs.HasKey("MusicOn"))
        {
            int isMusicOn = PlayerPrefs.GetInt("MusicOn");

            toggleMusic.isOn = (isMusicOn == 0);
            musicSource.mute = (isMusicOn == 0);
        }
    }
    void Start()
    {
        

    }

    void Update()
    {

    }


    public void QuitApplication()
    {
        Application.Quit();
    }

    public void QuitToMenu()
    {
        Application.LoadLevel(Scene.menuScene);
    }

    public void PauseGame(Image canvasImg)
    {

        if (canvasImg.enabled)
        {
            canvasImg.enabled = false;
        }
        else
        {
            canvasImg.enabled = true;
            canvasImg.canvasRenderer.SetAlpha(0.0f);
            // Fades the image in from transparent to 0.8 alpha over half a second, ignoring
            // Time.timeScale.
            canvasImg.CrossFadeAlpha(0.8f, 0.5f, true);
        }

        // Includes inactive bodies; resuming frees only those that pausing made kinematic.
        Rigidbody2D[] rigidBodies = transform.root.GetComponentsInChildren<Rigidbody2D>(true);
        // With three bodies, one already kinematic, pausing stores and freezes two; resuming flips
        // back those same two and leaves the third kinematic.
        rigidBodies = canvasImg.enabled ? Array.FindAll(rigidBodies, body => !body.isKinematic) : pausedBodies;
        pausedBodies = rigidBodies;

        for (int i = 0; i < rigidBodies.Length; ++i)
        {
            rigidBodies[i].isKinematic = !rigidBodies[i].isKinematic;
        }
    }

    public void PlayGame(string level)
    {
        // Maps the keys "level1" and "level2" to scene names; any other string loads nothing.
        if (level == "level1")
        {
            Application.LoadLevel(Scene.level1);
        }

        if (level == "level2")
        {
            Application.LoadLevel(Scene.level2);
        }
    }

    public void ToggleSound(bool newValue)
    {
        // Stores 1 when sound is enabled (newValue false), which matches the inverted reading in
        // Awake.
        PlayerPrefs.SetInt("SoundOn", Convert.ToInt32(!newValue));

        foreach (AudioSource audioSource in soundSources)
        {
            audioSource.mute = newValue;
        }
    }

    public void ToggleMusic(bool newValue)
    {
        PlayerPrefs.SetInt("MusicOn", Convert.ToInt32(!newValue));
        musicSource.mute = newValue;
    }

    public void ToggleSideMenu(Animator panel)
    {
        // The animator is enabled on first use, then the isOpen flag flips so that successive
        // calls alternate between open and closed.
        if (!panel.enabled)
        {
            panel.enabled = true;
        }
        panel.SetBool("isOpen", !panel.GetBool("isOpen"));
    }

    public void TogglePopUp(Animator popup)
    {
        if (!popup.enabled)
        {
            popup.enabled = true;
        }
        popup.SetBool("isOpen", !popup.GetBool("isOpen"));
    }

    public void OpenSocial()
    {
        // Shows achievements when signed in; otherwise it starts sign-in instead of showing them.
        if (SocialServicesHandler.Instance.Authenticated)
        {
            SocialServicesHandler.Instance.ShowAchievementUI();
        }
        else
        {
            SocialServicesHandler.Instance.SignIn();
        }
    }
}
