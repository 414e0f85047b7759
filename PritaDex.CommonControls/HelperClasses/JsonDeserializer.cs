using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace PritaDex.CommonControls.HelperClasses
{
	public class JsonDeserializer<T>
	{
		/// <summary>
		/// Download errors reach the caller; only a failed parse returns default.
		/// </summary>
		public static T DeserializeJsonFromUrl(string url)
		{
			using var client = new WebClient();
			var jsonData = client.DownloadData(url);
			var responseString = Encoding.UTF8.GetString(jsonData);
			try
			{
				return JsonConvert.DeserializeObject<T>(responseString);
			}
			catch (Exception)
			{
				return default;
			}
		}
		/// <summary>
		/// Unlike the URL and string readers, missing files and malformed JSON throw here.
		/// </summary>
		public static List<T> DeserializeJsonFromPathList(string path)
		{
			return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
		}

		public static T DeserializeJsonFromPath(string path)
		{
			return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
		}

		public static T DeserializeJson(string json)
		{
			// A JSON null literal and unparsable text both return default.
			try
			{
				return JsonConvert.DeserializeObject<T>(json);
			}
			catch
			{
				return default;
			}
		}

		public static string Serialize(object json)
		{
			try
			{
				return JsonConvert.SerializeObject(json);
			}
			catch
			{
				return null;
			}
		}
	}
}
