using System;
using UnityEngine;

[Serializable]
public partial class Other : MonoBehaviour
{
    public string ADFURIKUN_APPID;

    public Other()
    {
        ADFURIKUN_APPID = "********************";
    }

    public virtual void OnClick()
    {
        ShowAdfurikunWallAd();
    }

    public virtual void ShowAdfurikunWallAd()
    {
        // Without an object named AdfurikunUtility that has the component, the click does nothing.
        GameObject gameObject = GameObject.Find("AdfurikunUtility");
        // Casting to UnityEngine.Object uses Unity's equality, which also treats destroyed objects
        // as null.
        if ((UnityEngine.Object)gameObject != (UnityEngine.Object)null)
        {
            AdfurikunUtility component = gameObject.GetComponent<AdfurikunUtility>();
            if ((UnityEngine.Object)component != (UnityEngine.Object)null)
                component.showWallAd(this.gameObject);
        }
    }

    public virtual void AdfurikunWallAdClose()
    {
    }

    public virtual void AdfurikunWallAdNotDisplayed()
    {
    }

    public virtual void Main()
    {
    }
}
