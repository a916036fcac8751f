/*
 * Go waits a random delay, then runs one of seven web service calls chosen at random and sends a
 * labeled result string to the main form. Each Test method gets a client from
 * mainForm.GetService(_url), calls one operation, sorts the reply with Form1.TestResult and
 * formats it with Form1.XmlToString. Any exception inside a Test method becomes a text message
 * instead of leaving the method. Results start with "--" for success, "*******" for a reported
 * failure and "############" for a caught exception.
 */
using System;
using System.Xml;
using System.IO;
using System.ServiceModel;
using System.Threading;


namespace WebserviceTester
{
    /// <summary>
    /// The three fields are set only in the constructor and only read afterwards, and Go writes no
    /// field, so several threads can call Go on one instance without changing shared state.
    /// </summary>
    class LoginTester
    {
        /// <summary>
        /// attachFileName may be null or empty, in which case TestAttachFile uploads its built-in
        /// file path instead.
        /// </summary>
        public LoginTester(Form1 form1, string url, string attachFileName)
        {
            mainForm = form1;
            _url = url;
            _attachFile = attachFileName;
        }

        /// <summary>
        /// A lot of calls hit the webservice so quickly that the database gets into deadlock hell
        /// and spits out a bunch of errors.  Work the system through making overlapping calls an
        /// gather a sample of data.
        /// </summary>
        public void Go()
        {
            // A new Random is made on each call, and it serves both the delay and the choice of
            // call below.
            Random random = new Random();

            // The sleep lasts 0 to 499 ms, which staggers threads that start together so their
            // calls overlap at different points.
            System.Threading.Thread.Sleep(random.Next(500));

            // The remainder of a division by 7 is always 0 to 6, so one of the seven cases always
            // runs; for example, 123456 % 7 = 4 selects TestDemographics.
            int answer = random.Next(500000) % 7;

            string resulst = "";

            switch(answer)
            {
                case 0:
                    resulst = TestAttachFile();
                    break;

                case 1:
                    resulst = TestDocTypeList();
                    break;

                case 2:
                    resulst = TestPRMUsers();
                    break;

                case 3:
                    resulst = TestMessageUrgencyList();
                    break;

                case 4:
                    resulst = TestDemographics();
                    break;

                case 5:
                    resulst = TestVisitAndOrderList();
                    break;

                case 6:
                    resulst = TestLogin();
                    break;
            }

            // The result text is added straight after the thread id with no separator, for example
            // "thread id = 7--Login Call Succeeded" followed by the formatted reply.
            mainForm.CallUpdateResult("thread id = " + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + resulst);
           
        }

        /// <summary>
        /// The document metadata is fixed, and only the file's bytes can change through
        /// _attachFile.
        /// </summary>
        protected string TestAttachFile()
        {
            string result = "";
            try
            {
                Document.WebServiceAPIClient service = mainForm.GetService(_url);

                // Test uploading a document - convert a image to bits and send it for Visit's icon
                string filename = @"C:\Users\jdoe.EXAMPLE\Pictures\cheetos.jpg";

                if (!string.IsNullOrEmpty(_attachFile))
                {
                    filename = _attachFile;
                }

                // A missing or unreadable file throws here, and the catch below reports it as an
                // exception rather than as a service failure.
                Byte[] fileBits = File.ReadAllBytes(filename);

                // ReviewerUid appears twice, so the request carries two reviewers.
                // AttachmentTargetType uses "Visit", which matches a name in
                // AttachmentTarget.AttachmentTargetType.
                string xmlDoc = "<Document>" +
                                    "<ReviewerUid>52bb5076-e50c-4c84-bea9-20e9ee00a0c5</ReviewerUid>" +
                                    "<ReviewerUid>b4006e91-562f-478f-bb19-0d688335b0ad</ReviewerUid>" +
                                    "<MessageUrgencyUid>623496d7-f48e-4ddb-8983-827cacee6901</MessageUrgencyUid>" +
                                    "<Filename>cheetos</Filename>" +
                                    "<Filetype>.jpg</Filetype>" +
                                    "<TargetUid>6fff0e61-b184-4741-8e7a-35f834b6ef2f</TargetUid>" +
                                    "<AttachmentTargetType>Visit</AttachmentTargetType>" +
                                    "<AttachmentTypeUid>10257d22-304e-44e9-ad84-3f7c8e05accc</AttachmentTypeUid>" +
                                "</Document>";

                // Loading the string checks that it is well-formed XML before anything is sent,
                // and a parse error lands in the catch.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlDoc);

                // The string has no XML declaration, so FirstChild is the Document element, and
                // its OuterXml is sent along with the raw bytes.
                string response = service.DocumentUpload(doc.FirstChild.OuterXml, fileBits);
                // A false result from Form1.TestResult is reported as success, and true is
                // reported as failure; every Test method below reads it the same way.
                if (!Form1.TestResult(response))
                {
                    result = "--DocumentUpload Call Succeeded\n" + Form1.XmlToString(response);
                }
                else
                {
                    result = "*******DocumentUpload Call Failed*******\n" + Form1.XmlToString(response);
                }
            }
            catch (Exception ex)
            {
                result = "############DocumentUpload: Caught exception not handled by web service:\n" + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Test for MessageUrgencyList call 
        /// </summary>
        protected string TestMessageUrgencyList()
        {
            string result = "";
            try
            {
                Document.WebServiceAPIClient service = mainForm.GetService(_url);
                // MessageUrgencyList takes no arguments, so this call checks only that the service
                // answers and how it formats the list.
                string response = service.MessageUrgencyList();
                if (!Form1.TestResult(response))
                {
                    result = "--MessageUrgencyList Call Succeeded\n" + Form1.XmlToString(response);
                }
                else
                {
                    result = "*******MessageUrgencyList Call Failed*******\n" + Form1.XmlToString(response);
                }
            }
            catch (Exception ex)
            {
                result = "############MessageUrgencyList: Caught exception not handled by web service:\n" + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Test for PatientDemographics call: 
        /// </summary>
        protected string TestDemographics()
        {
            string result = "";
            try
            {
                Document.WebServiceAPIClient service = mainForm.GetService(_url);

                // The filter asks for patients by a last name of "b".
                string infoToTest = "<root><PatientLastName>b</PatientLastName></root>";

                string response = service.PatientDemographics(infoToTest);
                if (!Form1.TestResult(response))
                {
                    result = "--PatientDemographics Call Succeeded\n" + Form1.XmlToString(response);
                }
                else
                {
                    result = "*******PatientDemographics Call Failed*******\n" + Form1.XmlToString(response);
                }
            }
            catch (Exception ex)
            {
                result = "############PatientDemographics: Caught exception not handled by web service:\n" + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Test for PatientDateOfService call: 
        /// </summary>
        protected string TestVisitAndOrderList()
        {
            string result = "";
            try
            {
                Document.WebServiceAPIClient service = mainForm.GetService(_url);

                // The query names a single patient by PatientUid, and the reply is reported under
                // the PatientDateOfService label.
                string infoToTest = "<root>" +
                                    " <PatientUid>2dda915b-91c5-4d74-b033-0d098d27bd06</PatientUid>" +
                                    " </root>";

                string response = service.PatientDateOfService(infoToTest);
                if (!Form1.TestResult(response))
                {
                    result = "--PatientDateOfService Call Succeeded\n" + Form1.XmlToString(response);
                }
                else
                {
                    result = "*******PatientDateOfService Call Failed*******\n" + Form1.XmlToString(response);
                }
            }
            catch (Exception ex)
            {
                result = "############PatientDateOfService: Caught exception not handled by web service:\n" + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Test for PRMUsers call - no filter
        /// </summary>
        protected string TestPRMUsers()
        {
            string result = "";
            try
            {
                Document.WebServiceAPIClient service = mainForm.GetService(_url);

                // Passing null sends no filter, so the service is asked for its unfiltered user
                // list.
                string response = service.PRMUsers(null);
                if (!Form1.TestResult(response))
                {
                    result = "--TestPRMUsers Call Succeeded\n" + Form1.XmlToString(response);
                }
                else
                {
                    result = "*******TestPRMUsers Call Failed*******\n" + Form1.XmlToString(response);
                }
            }
            catch (Exception ex)
            {
                result = "############TestPRMUsers: Caught exception not handled by web service:\n" + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Test for DocumentTypeList call
        /// </summary>
        protected string TestDocTypeList()
        {
            string result = "";
            try
            {
                Document.WebServiceAPIClient service = mainForm.GetService(_url);
                // DocumentTypeList takes no arguments, and the reply is formatted in the same way
                // as for the other calls.
                string response = service.DocumentTypeList();
                if (!Form1.TestResult(response))
                {
                    result = "--DocumentTypeList Call Succeeded\n" + Form1.XmlToString(response);
                }
                else
                {
                    result = "*******DocumentTypeList Call Failed*******\n" + Form1.XmlToString(response);
                }
            }
            catch (Exception ex)
            {
                result = "############DocumentTypeList: Caught exception not handled by web service:\n" + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Test for LogIn() call
        /// </summary>
        protected string TestLogin()
        {
            string result = "";
            try
            {
                Document.WebServiceAPIClient service = mainForm.GetService(_url);
                // Login takes no arguments, so this call only checks that logging in through the
                // client from GetService gets an answer.
                string response = service.Login();
                if (!Form1.TestResult(response))
                {
                    result = "--Login Call Succeeded\n" + Form1.XmlToString(response);
                }
                else
                {
                    result = "*******Login Call Failed*******\n" + Form1.XmlToString(response);
                }
            }
            catch (Exception ex)
            {
                result = "############Login: Caught exception not handled by web service:\n" + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// The form provides service clients through GetService and receives each finished result
        /// through CallUpdateResult.
        /// </summary>
        private Form1 mainForm;

        /// <summary>
        /// _url is passed to GetService by every Test method, so all calls from this instance go to
        /// the same endpoint.
        /// </summary>
        string _url;
        string _attachFile; // just here for multithreaded testing
    } // End of LoginTester class
}
