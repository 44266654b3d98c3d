/*
 * Awake publishes the component as instance, and closePopup hides the assigned popup background
 * object.
 */
using UnityEngine;

public class UIControlManager : MonoBehaviour
{
	private void Awake()
	{
		UIControlManager.instance = this;
	}

	public void closePopup()
	{
		this.popupBackground.SetActive(false);
	}

	public static UIControlManager instance;

	public GameObject popupBackground;
}
