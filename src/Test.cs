/*
 * Downloads a file from url to the local path filName when H is pressed, using WebClient's
 * asynchronous download. ProgressChanged stores the latest progress arguments and the completed
 * fraction in ProgressValue. FileCompleted logs either the error or the byte counts from those
 * stored arguments. ExecuteInEditMode makes Start and Update run in the editor too.
 */
using System;
using System.ComponentModel;
using UnityEngine;
using UnityEngine.UI;
using System.Net;

[ExecuteInEditMode]
public class Test : MonoBehaviour
{
	public System.Uri uri;
	WebClient client;

	public  string url = "http://game.example:6652/StreamingAssets/Android/50001_putonghua_girl";
	public  string filName = "50001_putonghua_girl";
	public float ProgressValue;

	DownloadProgressChangedEventArgs eventArgs;
	// Use this for initialization
	void Start ()
	{
		Debug.Log (1);
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.H)){
			OnDownloadFile(url,filName);
		}
		if(Input.GetKeyDown(KeyCode.J)){
		}
	}

	/// <summary>
	/// 开启下载
	/// </summary>
	private void OnDownloadFile(string url, string fileName)
	{
       	using (client = new WebClient())
		{
			client.DownloadProgressChanged += ProgressChanged;
			client.DownloadFileCompleted += FileCompleted;
			uri = new Uri(url);
			//开启下载
			client.DownloadFileAsync(uri, fileName);

		}
	}

	/// <summary>
	/// 下载接受
	/// </summary>
	private void FileCompleted(object sender, AsyncCompletedEventArgs e)
	{
		if (e.Error != null)
		{
			Debug.LogError("DataCompleted Error:" + e.Error);
			return;
		}
		Debug.LogError("下载完成"+eventArgs.BytesReceived+"-"+eventArgs.TotalBytesToReceive);
	}

	/// <summary>
	/// 下载中
	/// </summary>
	private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
	{
		eventArgs=e;
		// ProgressPercentage runs 0 to 100, so 50 gives 0.5.
		ProgressValue=e.ProgressPercentage/100f;
		// Shows bytes received so far in kilobytes; for example, 2048 bytes gives "2.00 kb/s".
		string Progress = string.Format("{0} kb/s", (e.BytesReceived / (double)1024).ToString("0.00"));
		NotiData data = new NotiData("UpdateProgress", Progress);
        if (e.ProgressPercentage == 100 && e.BytesReceived == e.TotalBytesToReceive)
		{
        }
	}
}
