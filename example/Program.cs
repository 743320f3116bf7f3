// Plays the engine's part: builds the scene, sends the scripts' messages and presses their buttons.
using UnityEngine;

public static class Program
{
    public static ArcheryControl Bow()
    {
        var bow = new GameObject();
        bow.transform.localPosition = new(1, 0, 0);
        var arrow = new GameObject();
        // Starting inactive means AddComponent sends no OnEnable, so ArrowControl records its pose
        // only when the arrow is first activated.
        arrow.SetActive(false);
        var archery = bow.AddComponent<ArcheryControl>();
        archery.speed = 90;
        archery.handRight = new GameObject();
        archery.arrowControl = arrow.AddComponent<ArrowControl>();
        archery.arrowControl.speed = 10;
        return archery;
    }

    public static void Main()
    {
        // Every Update sent below advances by this half second, since the stub has no frame clock
        // of its own.
        Time.deltaTime = 0.5f;
        var bow = Bow();
        bow.TurnArchery();
        for (int i = 0; i < 3; i++) bow.gameObject.SendMessage("Update");
        bow.Shot();
        // At speed 10 and 0.5 s, a shot arrow moves 5 units along its own x axis, turned by its z
        // angle.
        bow.arrowControl.gameObject.SendMessage("Update");
        Debug.Log($"Bow at {bow.transform.eulerAngles.z}, arrow at x {bow.arrowControl.transform.position.x}");
        bow.SetArchery();
        Debug.Log($"Bow reset to {bow.transform.eulerAngles.z}");
        var ads = new GameObject().AddComponent<AdMobManager>();
        ads.AdCounter = 2;
        ads.androidAdMobId = "android-unit";
        // Start is sent by hand because the stub never calls it.
        ads.gameObject.SendMessage("Start");
        for (int i = 0; i < 2; i++)
        {
            ads.loadAd();
            ads.showAd();
        }
        ads.requestBanner();
    }
}
