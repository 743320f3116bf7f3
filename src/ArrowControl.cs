using UnityEngine;
/// <summary>
/// Flies the arrow along its own x axis once shot, then hides it back in the pose captured on enable.
/// </summary>
public class ArrowControl : MonoBehaviour
{
    public float speed;
    bool shot;
    Vector3 euluArrow;
    Vector3 posiArrow;
    void OnEnable()
    {
        euluArrow = transform.localEulerAngles;
        posiArrow = transform.localPosition;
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
        transform.localEulerAngles = euluArrow;
        transform.localPosition = posiArrow;
        gameObject.SetActive(false);
    }
}
