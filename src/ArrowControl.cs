using UnityEngine;
/// <summary>
/// Flies the arrow along its own x axis once shot, then hides it back in the pose captured on enable.
/// </summary>
public class ArrowControl : MonoBehaviour
{
    public float speed;
    bool shot;
    Vector3 eulerArrow;
    Vector3 positionArrow;
    void OnEnable()
    {
        eulerArrow = transform.localEulerAngles;
        positionArrow = transform.localPosition;
    }
    void Update()
    {
        if (shot) transform.Translate(speed * Time.deltaTime, 0, 0);
    }
    public void Shoot()
    {
        shot = true;
    }
    public void SetArrow()
    {
        shot = false;
        transform.localEulerAngles = eulerArrow;
        transform.localPosition = positionArrow;
        gameObject.SetActive(false);
    }
}
