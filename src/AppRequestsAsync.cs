using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Web;

namespace GarmeDor.Numbers {
	/// <summary>
	/// Posts one request to each server in turn until one stores it, then tells the calling form it
	/// has stopped. The calling form must be a frmEnterRequests.
	/// </summary>
	class AppRequestsAsync {
		private Form formCaller;
		private Boolean bFoundValue;
		private Boolean bRunning;
		private AppError lastError;
		private string sName;
		private string sEmail;
		private string sRequests;
		private string sSection;
		private List<string> servers;

		public AppRequestsAsync(Form paramForm, string paramNameStr, string paramEmailStr, string paramRequestsStr, string paramSectionStr, List<string> paramServers) {
			formCaller = paramForm;
			bFoundValue = false;
			sName = paramNameStr;
			sEmail = paramEmailStr;
			sRequests = paramRequestsStr;
			sSection = paramSectionStr;
			servers = paramServers;
		}

		/// <summary>
		/// Clearing the flag ends the server loop before the next server; a request already in
		/// progress still finishes.
		/// </summary>
		public void SetStop() {
			bRunning = false;
		}

		public void Run() {
			bRunning = true;
			Boolean bSuccessful = false;
			StringBuilder sb;
			Byte[] returnBytes;
			int serversTried;
			string sURLMod;
			try {
				sb = new StringBuilder();
				returnBytes = new Byte[8192];
				// serversTried is also the 1-based index of the current server.
				serversTried = 0;
				//Loop throgh our servers.
				while (serversTried < servers.Count && bSuccessful == false && bRunning == true) {
					sb = new StringBuilder();
					serversTried++;
					//Contact server.
					sURLMod = servers[serversTried - 1] + AppDefs.domain_Request_file;
					try {
						//Request url start
						HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(sURLMod);
						webRequest.Credentials = CredentialCache.DefaultCredentials;
						//Parameters to be sent.
						ASCIIEncoding encoding = new ASCIIEncoding();
						string postData = "";
						// Each value is URL-encoded so that an ampersand or equals sign in the
						// name or text cannot split the form fields.
						postData = "sr_programid=" + HttpUtility.UrlEncode(AppDefs.APPLICATION_NAME) + "&sr_name=" + HttpUtility.UrlEncode(sName) + "&sr_email=" + HttpUtility.UrlEncode(sEmail) + "&sr_section=" + HttpUtility.UrlEncode(sSection) + "&sr_request=" + HttpUtility.UrlEncode(sRequests);
						byte[] data = encoding.GetBytes(postData);
						//Request header start.
						webRequest.Method = "POST";
						webRequest.ContentType = "application/x-www-form-urlencoded";
						// ASCII encoding gives one byte per character, and the encoded form data
						// is plain ASCII, so data.Length matches the body written.
						webRequest.ContentLength = data.Length;
						Stream newStream = webRequest.GetRequestStream();
						newStream.Write(data, 0, data.Length);
						newStream.Close();
						//Get response.
						HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
						if (webResponse.StatusCode == HttpStatusCode.OK) {
							Stream streamResponse = webResponse.GetResponseStream();
							int count = 0;
							// Reads in 8192-byte chunks until Read returns 0. With three reads of
							// 8192, 8192 and 100 bytes, the response is 16484 characters.
							do {
								count = streamResponse.Read(returnBytes, 0, returnBytes.Length);
								if (count != 0) {
									sb.Append(System.Text.Encoding.ASCII.GetString(returnBytes, 0, count));
								}
							}
							while (count > 0);
							// Closing the response hands its connection back; two left open use up
							// the connections to a server and the next send to it waits for ever.
							webResponse.Close();
							//Load some variables depending on the response given.
							bSuccessful = true;
							if (bSuccessful) {
								String sResponse = sb.ToString();
								// Only a reply starting with this text ends the loop; any other
								// reply, including a non-OK status, moves on to the next server.
								if (sResponse.StartsWith("Request received and stored")) {
									//Inform of correct submission.
									lastError = new AppError(AppDefs.ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_AND_STORED, AppDefs.ERROR_TYPE_INFO, AppDefs.ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_AND_STORED_DETAILS + sb.ToString(), AppDefs.ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_AND_STORED_DETAILS + Environment.NewLine + sb.ToString(), AppDefs.ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_AND_STORED_TEXT);
									lastError.HandleError(true, false);
								} else if (sResponse.StartsWith("Request received but not stored because of error")) {
									//Here we have a problem on the server. Just try the next one.
									bSuccessful = false; //Try the next server.
								} else if (sResponse.StartsWith("Request cannot be empty")) {
									bSuccessful = false; //Try the next server.
								} else {
									//Here we have a strange error. Try the next server.
									bSuccessful = false;
								}
							}
						}
					} catch(Exception) {
						//Here we have handled almost all the errors. Something has gone wrong.
						//Try the next server. Don't do nothing.
					}
				}
				// With no servers, the loop body never runs, so the user is told there was nothing
				// to try.
				if (servers.Count == 0) {
					lastError = new AppError(AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_DETAILS, AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_DETAILS, AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_TEXT);
					lastError.HandleError(true, false);
				}
			} catch (Exception e) {
				lastError = new AppError(AppDefs.ERROR_REQUEST_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM, AppDefs.ERROR_REQUEST_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_REQUEST_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_TEXT);
				lastError.HandleError(true, false);
			} finally {
				// Clears the running flag and notifies the form on its own thread through Invoke,
				// whether the loop ended by success, failure or exception.
				bRunning = false;
				try {
					//Call sender passing the stopped state as string.
					formCaller.Invoke(((frmEnterRequests)formCaller)._dlgDelegateResponse, new Object[] { "STOPPED" });
				} catch (Exception ex) {
					lastError = new AppError(AppDefs.ERROR_REQUEST_ASYNC_COULD_NOT_SEND_DATA, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_REQUEST_ASYNC_COULD_NOT_SEND_DATA_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_REQUEST_ASYNC_COULD_NOT_SEND_DATA_TEXT);
					lastError.HandleError(true, false);
				}
			}
			// Runs after the form has been notified; an unsuccessful outcome that has shown no
			// message yet ends with this warning.
			if (!bSuccessful && lastError == null) {
				lastError = new AppError(AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_DETAILS, AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_DETAILS, AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_TEXT);
				lastError.HandleError(true, false);
			}
		} //End of Run method
	} //End of AppRequestsAsync class
}
