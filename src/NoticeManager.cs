/*
 * Runs a notice popup that can open a configured link. It can also save today's date under
 * "NOTICE" when closed with the no-show box ticked. checkNoShow flips the flag that closePopup
 * reads.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;

public class NoticeManager : MonoBehaviour
{
	private void Start()
	{
	}

	public void openNoticeURL()
	{
		// An empty openURL means the notice has no link, so nothing opens.
		if (this.openURL != string.Empty)
		{
			Application.OpenURL(this.openURL);
		}
	}

	public void closePopup()
	{
		if (this.noshowCheck)
		{
			this.setNoticeNoShow();
		}
		base.transform.DOScale(Vector3.zero, 0.5f).SetEase(Ease.OutBack);
		// The background closes after 0.2 seconds, while the 0.5-second shrink tween is still
		// running.
		base.StartCoroutine(this.closeBackgroud());
		// The 0.5-second delay matches the tween length, so the object is destroyed when shrinking
		// ends.
		UnityEngine.Object.Destroy(base.gameObject, 0.5f);
	}

	private IEnumerator closeBackgroud()
	{
		yield return new WaitForSeconds(0.2f);
		UIControlManager.instance.closePopup();
	}

	public void setNoticeNoShow()
	{
		// Saved as an eight-digit yyyyMMdd string, the same format as the default in
		// getNoticeNoShow.
		PlayerPrefs.SetString("NOTICE", DateTime.Now.ToString("yyyyMMdd"));
	}

	public string getNoticeNoShow()
	{
		return PlayerPrefs.GetString("NOTICE", "20150101");
	}

	public void checkNoShow()
	{
		if (this.noshowCheck)
		{
			this.noshowCheck = false;
		}
		else
		{
			this.noshowCheck = true;
		}
	}

	private bool noshowCheck;

	public string openURL = string.Empty;
}
