/*
 * Rotates the bow around the right hand each frame while turning is on, stopping at maxAngle, and
 * keeps the hand's rotation matched to the bow. TurnArchery starts the turn and shows the arrow,
 * Shot stops it and fires, SetArchery restores the saved pose.
 */
using UnityEngine;
using UnityEngine.Events;
public class ArcheryControl : MonoBehaviour
{
    public float speed;
    public GameObject handRight;
    public GameObject archery;
    public ArrowControl arrowControl;
    [HideInInspector]
    public bool turn;
    Vector3 eulerArchery;
    Vector3 positionArchery;
    Vector3 description;
    public float maxAngle = 170;
    void OnEnable()
    {
        // Saved on every enable, so SetArchery returns to the pose held when the object was last
        // enabled.
        eulerArchery = transform.localEulerAngles;
        positionArchery = transform.localPosition;
    }
    void Update()
    {
        if (turn)
        {
            // Z rotation reads as 0–360 degrees, so with 170 turning stops once the bow reaches
            // 170 degrees.
            if (transform.eulerAngles.z >= maxAngle)
            {
                transform.eulerAngles = new Vector3(0, 0, maxAngle);
            }
            else transform.RotateAround(handRight.transform.position, Vector3.forward, speed * Time.deltaTime);
        }
        handRight.transform.eulerAngles = transform.eulerAngles;
    }
    public void TurnArchery()
    {
        turn = true;
        arrowControl.gameObject.SetActive(true);
    }
    public void Shot()
    {
        turn = false;
        arrowControl.Shoot();
    }
    public void SetArchery()
    {
        transform.localEulerAngles = eulerArchery;
        transform.localPosition = positionArchery;
        arrowControl.SetArrow();
    }
}
