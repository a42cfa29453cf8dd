using UnityEngine;

public class handPointing : MonoBehaviour
{
    /// <summary>
    /// Hint offsets on each axis, editable in the Inspector.
    /// </summary>
    public float xPoint;
    public float yPoint;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
