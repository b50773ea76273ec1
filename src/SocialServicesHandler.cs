/*
 * Gives one shared instance over Social.localUser: SignIn starts authentication and Authenticated
 * reads its outcome afterwards.
 */
using UnityEngine;

public class SocialServicesHandler
{
    public static readonly SocialServicesHandler Instance = new SocialServicesHandler();

    public bool Authenticated
    {
        get { return Social.localUser.authenticated; }
    }

    public void SignIn()
    {
        Social.localUser.Authenticate(success => { });
    }

    public void ShowAchievementUI()
    {
        Social.ShowAchievementsUI();
    }
}
