using UnityEngine;

namespace ValleRa
{
    /// <summary>
    /// The start: creates the parts and sets them going, frame by frame, as Unity runs it.
    /// </summary>
    public class GameStart : MonoBehaviour
    {
        public void Start()
        {
            WeaponCodeUtil.Init();
            Spinner.Init();
            AdManagerContainer.InitAds();
            RewardedAdManagerContainer.Init();
            RewardedAdManagerContainer.RequestAd();
        }

        public void Update()
        {
            MenuInput.Update();
            Spinner.Update();
            AdManagerContainer.ResumeProcess();
        }

        public void OnGUI()
        {
            Spinner.Draw();
        }

        public void OnApplicationQuit()
        {
            AdManagerContainer.ShutdownAds();
            RewardedAdManagerContainer.Shutdown();
        }
    }
}
