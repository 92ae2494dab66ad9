/*
 * Shows a wall ad when clicked: it finds the scene object named AdfurikunUtility and asks its
 * AdfurikunUtility component to show the ad, passing this component's own game object. The other
 * three methods are empty.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Other : MonoBehaviour
{
    /// <summary>
    /// Set in the constructor, but nothing in this class reads it.
    /// </summary>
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
        GameObject utilityObject = GameObject.Find("AdfurikunUtility");
        if (utilityObject != null)
        {
            AdfurikunUtility utility = utilityObject.GetComponent<AdfurikunUtility>();
            if (utility != null)
                utility.showWallAd(gameObject);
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
