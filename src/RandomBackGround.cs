/*
 * Pairs a background with a second object so Active shows or hides both together.
 */
using UnityEngine;
[System.Serializable]
public class RandomBackGround {
    public GameObject backGround;
    public GameObject palalat;

    public void Active(bool active)
    {
        backGround.SetActive(active);
        palalat.SetActive(active);
    }
}
