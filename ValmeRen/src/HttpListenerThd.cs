using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using JallaRex;
using Melvoria.Utilities.IQLogUtility;

namespace ValmeRen
{
    internal class HttpListenerThd : ThdBase
    {
        private HttpListener m_httpListener;

        public HttpListenerThd(string[] prefixes)
        {
            m_httpListener = new HttpListener();

            foreach (string s in prefixes)
            {
                m_httpListener.Prefixes.Add(s);
            }

            // If any response write fails, continue without throwing
            m_httpListener.IgnoreWriteExceptions = true;
            // Create and start the background http listener thread
            CreateAndStartThread(ThreadPriority.Normal, new Thread(new ThreadStart(ThreadLoop)));
        }

        private void ThreadLoop()
        {
            IQLog.LogInformation(GetType().ToString() + " - calling httpListener Start()");
            m_httpListener.Start();
            IQLog.LogInformation(GetType().ToString() + " - httpListener started successfully!");
            while (!IsEnding)
            {
                try
                {
                    //wait for on http request - Shutdown checker - Dont block waiting for
                    IAsyncResult async = m_httpListener.BeginGetContext(null, null);
                    bool bListening = false;
                    do
                    {
                        bListening = async.AsyncWaitHandle.WaitOne(100);
                    } while (!IsEnding && bListening == false);
                    // Was the http listener still running or did we quit
                    if (bListening == true)
                    {
                        HttpListenerContext httpContext = m_httpListener.EndGetContext(async);
                        HttpListenerRequest request = httpContext.Request;
                        Stream inputStream = request.InputStream;
                        System.Text.Encoding encoding = request.ContentEncoding;
                        BinaryReader reader = new BinaryReader(inputStream, encoding);
                        StringBuilder eventString = new StringBuilder();
                        MemoryStream memoryStreamObjReport = new MemoryStream();
                        bool bFirstVerticalBarRead = false;
                        bool bReportBarRead = false;
                        while (true)
                        {
                            byte nextByte;
                            try
                            {
                                nextByte = reader.ReadByte();
                            }
                            catch (System.IO.EndOfStreamException)
                            {
                                break;
                            }
                            if (bReportBarRead == false)
                            {
                                char newChar = Convert.ToChar(nextByte);
                                if (newChar == '|')
                                {
                                    if (bFirstVerticalBarRead == false)
                                    {
                                        bFirstVerticalBarRead = true;
                                        eventString.Append(newChar); //append the | to return the actual event name including | character.
                                    }
                                    else
                                    {
                                        //check if event received is ReportReady and throw away all the other stuff
                                        if (eventString.ToString().StartsWith("ReportReady"))
                                            bReportBarRead = true;
                                        else
                                            eventString.Append(newChar); //this is actually part of the string, if the event is not ReportReady
                                    }
                                }
                                else
                                    eventString.Append(newChar);
                            }
                            else
                            {
                                memoryStreamObjReport.WriteByte(nextByte);
                            }
                        }
                        IQLog.LogInformation(GetType().ToString() + " - eventString = " + eventString.ToString() + ", memory stream length = " + memoryStreamObjReport.Length.ToString());

                        HttpListenerResponse response = httpContext.Response;
                        Stream output = response.OutputStream;
                        string responseString = string.Empty;

                        if (eventString.ToString().StartsWith("GetListProvider"))
                        {
                            string receivedString = eventString.ToString();
                            string[] strArKeyValues = receivedString.Split(new char[] { '|' });
                            //first is the listener event itself, second will be the session ID sent. third is the list name
                            string emrSessionId = strArKeyValues[1];
                            IQLog.LogInformation(GetType().ToString() + " - EMR session ID = " + emrSessionId);

                            //this will be used when sending the session info to IQ service
                            FrameworkManager.Instance.EMRCurrentSessionId = emrSessionId;

                            string listName = strArKeyValues[2];
                            IQLog.LogInformation(GetType().ToString() + " - listName = " + listName);
                            List<string> lstResults = new List<string>();
                            var listProviderData = FrameworkManager.Instance.GetListProvider(listName);
                            //have the list provide a response to this request
                            if (listProviderData == null)
                            {
                                IQLog.LogInformation(GetType().ToString() + " - Failed to get list provider for " + listName + " list");
                            }
                            else
                            {
                                var lstProvider_Results = listProviderData.GetList<string>();
                                if (lstProvider_Results != null)
                                    lstResults = lstProvider_Results.ToList<string>();
                            }
                            IQLog.LogInformation(GetType().ToString() + " - lstResults.Count = " + lstResults.Count.ToString());

                            //Serialize the list of strings to xml, and return the xml as the response
                            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<string>));
                            StringWriter textWriter = new StringWriter();
                            xmlSerializer.Serialize(textWriter, lstResults);
                            textWriter.Close();
                            responseString = textWriter.ToString();
                            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(responseString);
                            // Get a response stream and write the response to it.
                            response.ContentLength64 = buffer.Length;
                            output.Write(buffer, 0, buffer.Length);
                            // You must close the output stream.
                            output.Close();
                        }
                        else
                        {
                            responseString = "<HTML><BODY>OK</BODY></HTML>";
                            byte[] buffer_responseString = System.Text.Encoding.UTF8.GetBytes(responseString);
                            // Get a response stream and write the response to it.
                            response.ContentLength64 = buffer_responseString.Length;
                            output.Write(buffer_responseString, 0, buffer_responseString.Length);
                            // You must close the output stream.
                            output.Close();
                            DeviceReport objReceivedReport = null;
                            //if it was report ready event, we need to deserialize the device report object
                            if (bReportBarRead == true)
                            {
                                BinaryFormatter deserializer = new BinaryFormatter();
                                deserializer.Binder = new DeviceReportBinder();
                                memoryStreamObjReport.Seek(0, SeekOrigin.Begin);
                                objReceivedReport = (DeviceReport)deserializer.Deserialize(memoryStreamObjReport);
                            }


                            //actually send the event data over to the IQconnect service
                            FrameworkManager.Instance.HttpEventReceived(eventString.ToString(), objReceivedReport);
                        }
                    }
                }
                catch (Exception ex)
                {
                    IQLog.LogInformation(GetType().ToString() + " - " + ex.Message);
                }
            }
            m_httpListener.Close();
            IQLog.LogInformation(GetType().ToString() + " - httpListener thread has ended");
        }

        /// <summary>
        /// A posted report may bring only a DeviceReport and the types it holds; any other type is refused before it is created.
        /// </summary>
        private sealed class DeviceReportBinder : SerializationBinder
        {
            private static readonly Type[] ReportTypes =
            {
                typeof(DeviceReport), typeof(ReportFormat), typeof(ReportInfo), typeof(PatientInfo), typeof(Sex), typeof(Race),
                typeof(PatientInfo.Medication), typeof(PatientInfo.Medication[]), typeof(List<PatientInfo.Medication>), typeof(List<string>),
                typeof(DiscreteDatum), typeof(DatumAcquireMethod), typeof(Dictionary<string, DiscreteDatum>),
                typeof(KeyValuePair<string, DiscreteDatum>), typeof(KeyValuePair<string, DiscreteDatum>[]), EqualityComparer<string>.Default.GetType(),
                typeof(Guid), typeof(DateTime?), typeof(bool?), typeof(short?), typeof(int?), typeof(float?)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Array.Find(ReportTypes, t => t.FullName == typeName);
                if (type == null)
                    throw new SerializationException("A device report does not hold the type " + typeName);
                return type;
            }
        }
    } //end of class
}
