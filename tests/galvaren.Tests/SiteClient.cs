using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace galvaren.Tests
{
	/// <summary>
	/// Drives the started site as a browser does: keeps the session cookie, follows redirects,
	/// and posts a page's form back with its hidden fields and current values.
	/// </summary>
	public class SiteClient
	{
		/// <summary>
		/// One container for every request, so the session cookie from the login carries on to
		/// later pages.
		/// </summary>
		private readonly CookieContainer cookies = new CookieContainer();
		/// <summary>
		/// Get resolves relative paths against this, so the URL needs a trailing slash or its last
		/// segment is replaced.
		/// </summary>
		private readonly Uri site = new Uri(ConfigurationManager.AppSettings["SiteUrl"]);

		/// <summary>The address of the last page, after redirects.</summary>
		public Uri Url { get; private set; }

		/// <summary>The last page.</summary>
		public string Html { get; private set; }

		/// <summary>The status of the last response.</summary>
		public HttpStatusCode Status { get; private set; }

		/// <summary>The headers of the last response.</summary>
		public WebHeaderCollection Headers { get; private set; }

		/// <summary>The body of the last response as sent (a download's bytes).</summary>
		public byte[] Body { get; private set; }

		/// <summary>
		/// A browser signed in to the back office as the administrator that database/galvaren.sql seeds.
		/// </summary>
		public static SiteClient Admin()
		{
			SiteClient browser = new SiteClient();
			browser.Get("Admin/login.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", "admin" }, { "tbxAdminUserPassword", "admin888" } }, "Button1");
			return browser;
		}

		/// <summary>Gets a page of the site ("Admin/login.aspx").</summary>
		public string Get(string path)
		{
			return Send(WebRequest.CreateHttp(new Uri(site, path)));
		}

		/// <summary>
		/// Posts the form of the last page back, as a click on the submit button or a
		/// __doPostBack of the target: the form's fields, then the changed ones.
		/// </summary>
		public string Post(IDictionary<string, string> changed, string submitName = null, string eventTarget = null, string eventArgument = null)
		{
			return Post(changed, null, submitName, eventTarget, eventArgument);
		}

		/// <summary>
		/// Posts the form of the last page back with files in its file inputs (name: file name and content),
		/// as multipart/form-data.
		/// </summary>
		public string Post(IDictionary<string, string> changed, IDictionary<string, KeyValuePair<string, byte[]>> files, string submitName = null, string eventTarget = null, string eventArgument = null)
		{
			// Start from what the last page would post, then overwrite; untouched fields such as
			// __VIEWSTATE go back as rendered.
			Dictionary<string, string> fields = FormFields(Html);
			foreach (KeyValuePair<string, string> field in changed)
				fields[field.Key] = field.Value;
			if (submitName != null)
				fields[submitName] = SubmitValue(submitName);
			if (eventTarget != null)
			{
				fields["__EVENTTARGET"] = eventTarget;
				fields["__EVENTARGUMENT"] = eventArgument ?? "";
			}
			// The form goes to the last page's address, not to its action attribute.
			HttpWebRequest request = WebRequest.CreateHttp(Url);
			request.Method = "POST";
			MemoryStream body = new MemoryStream();
			if (files == null)
			{
				request.ContentType = "application/x-www-form-urlencoded";
				StringBuilder text = new StringBuilder();
				foreach (KeyValuePair<string, string> field in fields)
					text.Append(text.Length == 0 ? "" : "&").Append(WebUtility.UrlEncode(field.Key)).Append('=').Append(WebUtility.UrlEncode(field.Value));
				Write(body, text.ToString());
			}
			else
			{
				// A fresh GUID in the boundary makes a clash with field or file content unlikely.
				string boundary = "----galvaren" + Guid.NewGuid().ToString("N");
				request.ContentType = "multipart/form-data; boundary=" + boundary;
				foreach (KeyValuePair<string, string> field in fields)
					Write(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Key + "\"\r\n\r\n" + field.Value + "\r\n");
				foreach (KeyValuePair<string, KeyValuePair<string, byte[]>> file in files)
				{
					Write(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + file.Key + "\"; filename=\"" + file.Value.Key + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
					body.Write(file.Value.Value, 0, file.Value.Value.Length);
					Write(body, "\r\n");
				}
				// The closing boundary carries two trailing dashes.
				Write(body, "--" + boundary + "--\r\n");
			}
			using (Stream stream = request.GetRequestStream())
				body.WriteTo(stream);
			return Send(request);
		}

		/// <summary>
		/// The index, among the data rows of the grid (or list) of that id, of the first row holding the text; -1 if none.
		/// The header row, if any, is not counted, so the index is the one GridView commands take ("Select$2").
		/// </summary>
		public int RowOf(string gridId, string text)
		{
			// The match stops at the first </table>. An unknown id gives an empty group, no rows,
			// and -1.
			Match table = Regex.Match(Html, "<table[^>]*id=\"" + Regex.Escape(gridId) + "\"[^>]*>(.*?)</table>", RegexOptions.Singleline);
			MatchCollection rows = Regex.Matches(table.Groups[1].Value, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline);
			int index = 0;
			foreach (Match row in rows)
			{
				// Header rows hold th cells. Skipping them keeps the index aligned with GridView's
				// data rows.
				if (row.Groups[1].Value.Contains("<th"))
					continue;
				if (row.Groups[1].Value.Contains(text))
					return index;
				index++;
			}
			return -1;
		}

		private string Send(HttpWebRequest request)
		{
			request.CookieContainer = cookies;
			HttpWebResponse response;
			try
			{
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException e) when (e.Response != null)
			{
				response = (HttpWebResponse)e.Response;
			}
			using (response)
			using (MemoryStream body = new MemoryStream())
			{
				response.GetResponseStream().CopyTo(body);
				Url = response.ResponseUri;
				Status = response.StatusCode;
				Headers = response.Headers;
				Body = body.ToArray();
				// Decoded as UTF-8 whatever charset the response declares.
				Html = Encoding.UTF8.GetString(Body);
			}
			return Html;
		}

		private static void Write(Stream stream, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
		}

		private string SubmitValue(string name)
		{
			// With no such input the match is empty, so the button posts an empty value.
			Match match = Regex.Match(Html, "<input[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>");
			string value = Attribute(match.Value, "value");
			return value ?? "";
		}

		/// <summary>
		/// The fields a browser posts: hidden, text and password inputs, ticked boxes, selected options, text areas.
		/// </summary>
		private static Dictionary<string, string> FormFields(string html)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			foreach (Match input in Regex.Matches(html, "<input[^>]*>"))
			{
				string name = Attribute(input.Value, "name");
				// An input without a type counts as text, as in HTML.
				string type = (Attribute(input.Value, "type") ?? "text").ToLowerInvariant();
				if (name == null || type == "submit" || type == "image" || type == "button" || type == "file")
					continue;
				// "checked" is matched anywhere in the tag. Unticked boxes and radios are not
				// posted.
				if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(input.Value, "checked"))
					continue;
				fields[name] = Attribute(input.Value, "value") ?? (type == "checkbox" || type == "radio" ? "on" : "");
			}
			foreach (Match select in Regex.Matches(html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
			{
				MatchCollection options = Regex.Matches(select.Groups[2].Value, "<option[^>]*>");
				string value = null;
				// The first option with a value is the default, and the last selected one wins. A
				// select with no valued option is not posted.
				foreach (Match option in options)
					if (value == null || Regex.IsMatch(option.Value, "selected"))
						value = Regex.IsMatch(option.Value, "selected") || value == null ? Attribute(option.Value, "value") : value;
				if (value != null)
					fields[WebUtility.HtmlDecode(select.Groups[1].Value)] = value;
			}
			foreach (Match area in Regex.Matches(html, "<textarea[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
				fields[WebUtility.HtmlDecode(area.Groups[1].Value)] = WebUtility.HtmlDecode(area.Groups[2].Value);
			return fields;
		}

		private static string Attribute(string tag, string name)
		{
			// The leading whitespace keeps "name" from matching inside "data-name". Only
			// double-quoted attributes are read.
			Match match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
			return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
		}
	}
}
