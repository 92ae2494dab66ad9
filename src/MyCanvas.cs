/*
 * Caches this object's Canvas in a static field at start and, when flag 120 is set, turns on its
 * Credit and Other Game children.
 */
using UnityEngine;

public class MyCanvas :MonoBehaviour{
    private static Canvas _canvas;
  
     
    void Start()
    {
        _canvas = GetComponent<Canvas>();
        if (FlagManager.Instance.flags[120])
        {
            SetActive();
            SetActive02();
        }
    }

    public static void SetActive()
    {
        // Needs Start to have set _canvas first; only the first direct child with that name is
        // activated.
        foreach (Transform child in _canvas.transform)
        {

            if (child.name == "Credit")
            { child.gameObject.SetActive(true); break; }
        }

    
    }
  
    public static void SetActive02()
    {
        foreach (Transform child in _canvas.transform)
        {

            if (child.name == "Other Game")
            { child.gameObject.SetActive(true); break; }
        }

    
    }
}
