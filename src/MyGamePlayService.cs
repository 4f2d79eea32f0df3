/**
* Giao dich voi play service lay leader board, achivement...
*/
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;

using UnityEngine.SocialPlatforms;

/// <summary>
/// All members are static; each entry point that shows UI first initializes and activates the Play
/// Games platform before it uses Social.Active.
/// </summary>
public class MyGamePlayService : MonoBehaviour
{
    /*
     * khi load leader board ve ta can phai set id mac dinh la leader board id
     * neu khong set thi se load tren 1st dau tien trong danh sach
     */

    public static void auth(bool isSilenceLogin = true)
    {
        // The order is initialize, activate, then set the default leaderboard, because
        // setDefaultLeaderBoard casts Social.Active to PlayGamesPlatform.
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.Activate();
        setDefaultLeaderBoard();
        
        // The default true picks the sign-in without a prompt; false picks the interactive one.
        if (isSilenceLogin)
        {
            TrySilentSignIn();
        }
        else
        {
            SignIn();
        }
    }

    public static void SignIn()
    {
        // When the user is already authenticated, nothing happens here, so the profile and account
        // steps are skipped.
        if (!PlayGamesPlatform.Instance.localUser.authenticated)
        {
            PlayGamesPlatform.Instance.Authenticate((bool success) =>
            {
                if (success)
                {
                    // On success the user id, display name and image URL are saved through Config
                    // with "unknown" as the fourth value. Account login runs only if
                    // AccountManager is not yet logged in, and the profile UI refreshes if one
                    // exists.
                    Config.setUserInfo(PlayGamesPlatform.Instance.GetUserId(), PlayGamesPlatform.Instance.GetUserDisplayName(), PlayGamesPlatform.Instance.GetUserImageUrl(), "unknown");
                    //process auth succeeded            
                    if (!AccountManager.isLogined )
                    {
                        if(TitleCanvasHandler.instance != null)
                        {
                            TitleCanvasHandler.instance.ClickShowAccountPanel();
                        }
                        AccountManager.instance.loginOrRegisterGoogle(PlayGamesPlatform.Instance.GetUserId()
                            , PlayGamesPlatform.Instance.GetUserDisplayName(), PlayGamesPlatform.Instance.GetUserImageUrl());
                    }

                    if(ProfileInfoUI.instance != null)
                    {
                        ProfileInfoUI.instance.updateUI();
                    }
                }
                else
                {
                    //process auth failed                    
                }
            });
        }
    }


    public static void TrySilentSignIn()
    {

        if (!PlayGamesPlatform.Instance.localUser.authenticated)
        {
            // The trailing true asks Authenticate for its silent form, which shows no sign-in UI.
            PlayGamesPlatform.Instance.Authenticate((bool success) =>
            {
                if (success)
                {
                    Config.setUserInfo(PlayGamesPlatform.Instance.GetUserId(), PlayGamesPlatform.Instance.GetUserDisplayName(), PlayGamesPlatform.Instance.GetUserImageUrl(), "unknown");
                    //process auth succeeded            
                    if (!AccountManager.isLogined)
                    {
                        if (TitleCanvasHandler.instance != null)
                        {
                            TitleCanvasHandler.instance.ClickShowAccountPanel();
                        }
                        AccountManager.instance.loginOrRegisterGoogle(PlayGamesPlatform.Instance.GetUserId()
                            , PlayGamesPlatform.Instance.GetUserDisplayName(), PlayGamesPlatform.Instance.GetUserImageUrl());
                    }

                    if (ProfileInfoUI.instance != null)
                    {
                        ProfileInfoUI.instance.updateUI();
                    }
                }
                else
                {
                    //process auth failed  
                }
            }, true);
        }
        else
        {
            // If the user is already authenticated, the same post-login steps run at once instead
            // of in a callback.
            Config.setUserInfo(PlayGamesPlatform.Instance.GetUserId(), PlayGamesPlatform.Instance.GetUserDisplayName(), PlayGamesPlatform.Instance.GetUserImageUrl(), "unknown");
            //process auth succeeded            
            if (!AccountManager.isLogined)
            {
                if (TitleCanvasHandler.instance != null)
                {
                    TitleCanvasHandler.instance.ClickShowAccountPanel();
                }
                AccountManager.instance.loginOrRegisterGoogle(PlayGamesPlatform.Instance.GetUserId()
                    , PlayGamesPlatform.Instance.GetUserDisplayName(), PlayGamesPlatform.Instance.GetUserImageUrl());
            }

            if (ProfileInfoUI.instance != null)
            {
                ProfileInfoUI.instance.updateUI();
            }
        }
    }

    public static void logout()
    {
        // SignOut is only called while the user is authenticated.
        if (PlayGamesPlatform.Instance.IsAuthenticated())
        {
            PlayGamesPlatform.Instance.SignOut();
        }
    }

    public static void setDefaultLeaderBoard()
    {

        // The explicit cast throws InvalidCastException if Social.Active is not a
        // PlayGamesPlatform, so this must run after Activate.
        PlayGamesPlatform platform = (PlayGamesPlatform)Social.Active;
        platform.SetDefaultLeaderboardForUI("YOUR_LEADERBOARD_ID");
    }



    public static void authAndShowLeaderBoard()
    {
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
        PlayGamesPlatform.InitializeInstance(config);
        // recommended for debugging:
        PlayGamesPlatform.DebugLogEnabled = true;
        // Activate the Google Play Games platform
        PlayGamesPlatform.Activate();

        setDefaultLeaderBoard();
        // On success the leaderboard UI opens first; account login then runs only if
        // AccountManager exists and is not logged in.
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Social.ShowLeaderboardUI();
                if (!AccountManager.isLogined && AccountManager.instance != null)
                {
                    if (TitleCanvasHandler.instance != null)
                    {
                        TitleCanvasHandler.instance.ClickShowAccountPanel();
                    }
                    AccountManager.instance.loginOrRegisterGoogle(PlayGamesPlatform.Instance.GetUserId()
                        , PlayGamesPlatform.Instance.GetUserDisplayName(), PlayGamesPlatform.Instance.GetUserImageUrl());
                }
            }
        });
    }

    public static void authAndShowArchivement()
    {
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
        PlayGamesPlatform.InitializeInstance(config);
        // recommended for debugging:
        PlayGamesPlatform.DebugLogEnabled = true;
        // Activate the Google Play Games platform
        PlayGamesPlatform.Activate();

        setDefaultLeaderBoard();
        // Unlike the leaderboard flow, this callback does not open the account panel before
        // logging in.
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Social.ShowAchievementsUI();
                if(!AccountManager.isLogined && AccountManager.instance != null)
                {
                    AccountManager.instance.loginOrRegisterGoogle(PlayGamesPlatform.Instance.GetUserId()
                        , PlayGamesPlatform.Instance.GetUserDisplayName(), PlayGamesPlatform.Instance.GetUserImageUrl());
                }
            }
        });

    }

    public static void showLeaderBoard()
    {
        // An unauthenticated caller goes through authAndShowLeaderBoard, which opens the UI only
        // if sign-in succeeds.
        if (!(Social.Active.localUser.authenticated))
        {
            authAndShowLeaderBoard();
            return;
        }
        Social.ShowLeaderboardUI();
    }

    public static void showArchivementUI()
    {
        // An unauthenticated caller goes through authAndShowArchivement, which opens the UI only
        // if sign-in succeeds.
        if (!(Social.Active.localUser.authenticated))
        {
            authAndShowArchivement();
            return;
        }
        Social.ShowAchievementsUI();
    }

    public static void reportArchivementWithCheck(string id)
    {
        // The PlayerPrefs key is the id with a prefix, so id "abc" gives "archivement_abc"; a
        // stored 1 marks the achievement as reported.
        string st = "archivement_"+id;

        int arvSt = PlayerPrefs.GetInt(st, 0);
        if (arvSt == 0) {
            //chua report
            Social.ReportProgress(id, 100.0, (bool success) => {
                if (success)
                {
                    PlayerPrefs.SetInt(st,1);
                }
            });

        }
        else
        {
            //da reported
        }
    }

    public static void reportArchivement(int levelIndex = 0)
    {
        // When the user is not signed in, this returns without reporting and queues nothing for
        // later.
        if (!(Social.Active.localUser.authenticated))
        {
            return;
        }

        // Only level indexes 1 to 7 map to an achievement; the default 0 and any other value do
        // nothing.
        switch (levelIndex)
        {
            case 1:
                reportArchivementWithCheck("YOUR_ACHIEVEMENT_1_ID");
                break;
            case 2:
                reportArchivementWithCheck("YOUR_ACHIEVEMENT_2_ID");
                break;
            case 3:
                reportArchivementWithCheck("YOUR_ACHIEVEMENT_3_ID");
                break;
            case 4:
                reportArchivementWithCheck("YOUR_ACHIEVEMENT_4_ID");
                break;
            case 5:
                reportArchivementWithCheck("YOUR_ACHIEVEMENT_5_ID");
                break;
            case 6:
                reportArchivementWithCheck("YOUR_ACHIEVEMENT_6_ID");
                break;
            case 7:
                reportArchivementWithCheck("YOUR_ACHIEVEMENT_7_ID");
                break;
            default:
                break;
        }
    }

    public static void reportScore(int scoreNum = 0)
    {
        if (!(Social.Active.localUser.authenticated))
        {
            return;
        }

        // The callback is empty, so a failed submission is neither retried nor reported.
        Social.ReportScore(scoreNum, "YOUR_LEADERBOARD_ID", (bool success) => {
        });
    }

    public static void reportScoreChallenge(int scoreNum = 0)
    {
        if (!(Social.Active.localUser.authenticated))
        {
            return;
        }

        // This works the same as reportScore, with the same leaderboard and the result also
        // ignored.
        Social.ReportScore(scoreNum, "YOUR_LEADERBOARD_ID", (bool success) =>
        {
        });
    }

}
