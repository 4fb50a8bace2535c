using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

using UnityEngine.Purchasing;

public class PurchaseResults : MonoBehaviour
{
	public GameObject Purhase_Dialogue;
	public GameObject Success_Dialogue;
	public RectTransform	Purchase_Dialogue_Anim;

	void Start()
	{
	}

    public void Fulfill(Product product)
    {
        if (product != null)
        {
            switch(product.definition.id)

			{

			case "com.melnovia.setone":
				Debug.Log ("You Got Money1!");

				break;

			case "com.melnovia.settwo":
				Debug.Log ("You Got Money1!");

				break;

			case "com.melnovia.setthree":
				Debug.Log ("You Got Money1!");

				break;

			case "com.melnovia.setfour":
				Debug.Log ("You Got Money1!");

				break;

			case "com.monster.truck.stunt.removeads":
				Debug.Log ("No ads!!!!");

				PlayerPrefs.SetInt("removeAds", 1);
				PlayerPrefs.Save ();

				AdNetwork.hideAdmob();

				break;
				
            default:
                Debug.Log(String.Format("Unrecognized productId \"{0}\"", product.definition.id));
                break;
			}
        }
    }

	public void Play_Purchase_Dialogue_Anim()
	{
		Purhase_Dialogue.SetActive(true);
		StartCoroutine(Purchase_Dialogue_CoRoutine());
	}
	IEnumerator Purchase_Dialogue_CoRoutine()
	{
		for (int i = 1; i <= 5; i++)
		{
			Purchase_Dialogue_Anim.localScale = new Vector3(i / 5f, i / 5f, i / 5f);
			yield return new WaitForSeconds(0.04f);
		}
	}

}
