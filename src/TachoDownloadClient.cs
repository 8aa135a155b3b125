/*
 * Holds the client's shared static state and runs its two kinds of download. The constructor loads
 * the save folder from the user registry, hooks both forms to one close handler and shows the
 * login form, while the get/set pairs keep the company, session, card and list state that the
 * forms read and write. getCardData checks the first PC/SC reader and stores the reader list,
 * which trydownload needs later when it relays the server's card commands over TCP and then saves
 * the resulting file. getPendingDownloadFiles fetches files the server has ready, and the Traccar
 * singleton serves the other HTTP calls. Both download paths pass names through toLocalFileName
 * before joining them with filepath.
 */
using PCSC;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Diagnostics;
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;


namespace TachoClient
{
    /// <summary>
    /// As the ApplicationContext, an instance owns the message loop; in this class the loop is
    /// ended only by ExitThread in onFormEveryClosed.
    /// </summary>
    class TachoDownloadClient : ApplicationContext
    {
        private static NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        //Forms
        public static MainForm mainf = new MainForm();
        public static LoginForm loginf = new LoginForm();
        //Forms

        //OpenFolder
        public static FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
        //OpenFolder

        //Card Information
        private static ISCardContext Context = ContextFactory.Instance.Establish(SCardScope.System);
        /// <summary>
        /// Filled by getCardData. trydownload connects to readers[0], so it needs an earlier
        /// getCardData that found at least one reader.
        /// </summary>
        private static string[] readers;
        /// <summary>
        /// Target folder for every saved file, set by the constructor from the registry or by
        /// ChooseFolder, and joined to each file name with a backslash.
        /// </summary>
        private static string filepath;
        //Card Information

        //Device and Driver Types
        public static string Vehicle = "V";
        /// <summary>
        /// Type codes sent to the server; trypostdownload compares its type argument with Vehicle
        /// to decide whether the file-selection check applies.
        /// </summary>
        public static string Driver = "D";
        //Device and Driver Types

        //Verifications System
        private static bool cardavailable = false;
        //Verifications System

        //Stores
        public static SortableBindingList<Domain.VehicleTacho> VehicleTachoList;
        public static SortableBindingList<Domain.DriverTacho> DriverTachoList;
        public static SortableBindingList<Domain.TachoDownload> TachoDownloadList;
        //Stores

        //Verifications System
        private static int companyid = -1;
        /// <summary>
        /// companyid stays -1 until setCompanyID runs, and the server calls in this class pass
        /// getCompanyID(), so any call made before login sends -1.
        /// </summary>
        private static string companyname = "";
        private static string preferedculture = "";
        private static bool HasLogin = false;
        /// <summary>
        /// getStatus shows green while this is true; trydownload clears it in its finally block on
        /// every exit.
        /// </summary>
        private static bool downloadinprogress = false;
        //Verifications System

        //Files
        public static Image GreenLight = Properties.Resources.GreenLight;
        public static Image YellowLight = Properties.Resources.YellowLight;
        public static Image RedLight = Properties.Resources.RedLight;
        //Files

        private static string sessionID = "";

        /// <summary>
        /// Shared FormClosed handler for both forms. Only when Application.OpenForms reports no
        /// forms left does it release the static PC/SC context and end the message loop, so closing
        /// one form while the other is open does nothing.
        /// </summary>
        void onFormEveryClosed(object sender, EventArgs e)
        {
            if (Application.OpenForms.Count == 0)
            {
                try
                {
                    log.Info("Program Exit");
                    Context.Release();
                    this.ExitThread();
                }
                catch (Exception ex)
                {
                    log.Error(ex, "onFormEveryClosed, " + ex.Message);
                }
            }
        }

        public TachoDownloadClient()
        {

            // The registry value, when present, overrides the C:\ default; ChooseFolder writes the
            // same TachoFilePath value, so the last chosen folder is kept across restarts.
            if (Application.UserAppDataRegistry.GetValue("TachoFilePath") != null)
            {
                filepath = Application.UserAppDataRegistry.GetValue("TachoFilePath").ToString();
            }
            else
            {
                filepath = "C:\\";
            }
            log.Info("filepath in settings: " + getFilePath());

            mainf.FormClosed += new System.Windows.Forms.FormClosedEventHandler(onFormEveryClosed);
            loginf.FormClosed += new System.Windows.Forms.FormClosedEventHandler(onFormEveryClosed);
            //Open LoginFrom
            loginf.Show();
        }

        /// <summary>
        /// The text box is found by control name; if no control has that name the indexer returns
        /// null and the Text assignment throws. The box shows the company name, not the id.
        /// </summary>
        public static void getData(MainForm mainf)
        {
            Control companyidtb = mainf.Controls["txB_CompanyID"];
            companyidtb.Text = Program.langActive["Company"] + ": " + getCompanyName();
        }

        /// <summary>
        /// Example: a count of 3 shows "3 " followed by the localized PendingDownloads text, and
        /// zero shows NoPendingDownloads. A negative count matches neither branch and leaves the
        /// text unchanged. A non-numeric server reply throws inside getCountPending and is not
        /// caught here.
        /// </summary>
        public static void getPending(MainForm mainf)
        {
            Control pending = mainf.Controls["txB_PendingCount"];
            int pendingint = getCountPending(getCompanyID());
            if (pendingint == 0)
            {
                pending.Text = Program.langActive["NoPendingDownloads"];
            }
            if (pendingint >= 1)
            {
                pending.Text = pendingint.ToString() + " " + Program.langActive["PendingDownloads"];
            }
        }

        /// <summary>
        /// Each entry is a download URL, and the last '/' segment becomes the local name, so a URL
        /// ending in /abc/file.zip is saved as file.zip in filepath. SetDownloadReceived is called
        /// only after the file is on disk. One try wraps the whole loop, so the first failure skips
        /// every remaining file.
        /// </summary>
        public static void getPendingDownloadFiles(MainForm mainf)
        {
            try
            {
                IEnumerable<string> filesready = Traccar.Instance.GetFilesReadyForDownload(getCompanyID());
                foreach (string s3id in filesready)
                {
                    using (WebClient webClient = new WebClient())
                    {
                        string[] filenarr = s3id.Split('/');
                        string filename = toLocalFileName(filenarr[filenarr.Length - 1]);
                        // No numbered name is chosen here, unlike in trydownload, so
                        // WebClient.DownloadFile replaces any existing file of the same name.
                        webClient.DownloadFile(s3id, filepath + "\\" + filename);
                        log.Info("File {0} was downloaded and is now ready.", filepath + "\\" + filename);
                    }

                    string res = Traccar.Instance.SetDownloadReceived(s3id);
                    if (res != "OK") log.Error("SetTachoDownloadReceived Error - Server response was {0}", res);
                }
                
            }
            catch (Exception e)
            {
                log.Error(e, "Could not get pending download files. Error: {0}", e.Message);
            }
        }

        /// <summary>
        /// The order sets priority: a download in progress gives green, then a present card gives
        /// yellow, otherwise red. The last test covers the only case left, so one image is always
        /// set.
        /// </summary>
        public static void getStatus(MainForm mainf)
        {
            PictureBox statusicon = (PictureBox)mainf.Controls["StatusIcon"];
            if (getDownloadInProgress() == true)
            {
                statusicon.Image = GreenLight;
                return;
            }
            if (getCardAvailable() == true)
            {
                statusicon.Image = YellowLight;
                return;
            }
            if (getCardAvailable() == false)
            {
                statusicon.Image = RedLight;
                return;
            }
        }

        /// <summary>
        /// Presence test: the card counts as available only if the first listed reader accepts a
        /// shared T=1 connection and returns its ATR. Any exception on the way, such as an empty
        /// reader, marks the card unavailable and shows CardNotFound. Only readers[0] is tried,
        /// even when several readers are listed.
        /// </summary>
        public static void getCardData(MainForm mainf)
        {
            Control txB_CardReader = mainf.Controls["txB_CardReader"];
            try
            {
                // The list is kept for trydownload, which connects to the same first entry.
                readers = Context.GetReaders();
                if (readers == null || readers.Length == 0)
                {
                    cardavailable = false;
                    txB_CardReader.Text = Program.langActive["CardNotFound"];
                    return;
                }

                ICardReader rdr = Context.ConnectReader(readers[0], SCardShareMode.Shared, SCardProtocol.T1);
                try
                {
                    rdr.GetAttrib(SCardAttribute.ATRString);
                    txB_CardReader.Text = readers[0];
                }
                finally
                {
                    // Leave keeps the card powered so a following trydownload can connect again
                    // without a reset; the handle is released also when the ATR read fails.
                    rdr.Disconnect(SCardReaderDisposition.Leave);
                }
                // Reached only after the ATR read succeeded and the handle was released.
                cardavailable = true;
            }
            catch (Exception ex)
            {
                log.Error(ex, "getCardData Error, " + ex.Message);
                cardavailable = false;
                txB_CardReader.Text = Program.langActive["CardNotFound"];
            }
        }

        public static string getFilePath()
        {
            return filepath;
        }

        public static void setVehicleTachoList(SortableBindingList<Domain.VehicleTacho> lst)
        {
            VehicleTachoList = lst;
        }

        public static SortableBindingList<Domain.VehicleTacho> getVehicleTachoList()
        {
            return VehicleTachoList;
        }

        public static void setDriverTachoList(SortableBindingList<Domain.DriverTacho> lst)
        {
            DriverTachoList = lst;
        }

        public static SortableBindingList<Domain.DriverTacho> getDriverTachoList()
        {
            return DriverTachoList;
        }

        public static void setTachoDownloadList(SortableBindingList<Domain.TachoDownload> lst)
        {
            TachoDownloadList = lst;
        }

        public static SortableBindingList<Domain.TachoDownload> getTachoDownloadList()
        {
            return TachoDownloadList;
        }

        public static void setCompanyID(int id)
        {
            companyid = id;
        }

        public static int getCompanyID()
        {
            return companyid;
        }

        public static void setCompanyName(string name)
        {
            companyname = name;
        }

        public static string getCompanyName()
        {
            return companyname;
        }

        public static void setPreferedCulture(string name)
        {
            preferedculture = name;
        }

        public static string getPreferedCulture()
        {
            return preferedculture;
        }

        public static void setCardAvailable(bool a)
        {
            cardavailable = a;
        }

        public static bool getCardAvailable()
        {
            return cardavailable;
        }

        public static void setDownloadInProgress(bool a)
        {
            downloadinprogress = a;
        }

        public static bool getDownloadInProgress()
        {
            return downloadinprogress;
        }

        public static void setHasLogin(bool a)
        {
            HasLogin = a;
        }

        public static bool getHasLogin()
        {
            return HasLogin;
        }

        public static void setSessionID(string sessionid)
        {
            sessionID = sessionid;
        }

        public static string getSessionID()
        {
            return sessionID;
        }

        /// <summary>
        /// Runs one relayed card session. It sends the company id, reads whether a download is
        /// pending, waits for one contact byte, then answers with type byte 1 followed by the
        /// card's ATR. After that, each server message is a type byte plus whatever one Read
        /// returns. Type 1 repeats the ATR, type 2 is an APDU that is forwarded to the card with
        /// the reply written back, and type 3 names a finished file to fetch.
        /// </summary>
        public static void trydownload(int companyid)
        {
            TcpClient client = null;
            ICardReader rdr = null;
            try
            {

                client = new TcpClient();
                // Dns.GetHostAddresses accepts either a host name or an address literal, and
                // Connect tries the returned addresses in turn.
                client.Connect(Dns.GetHostAddresses(Settings.ServerIP), Settings.ServerPort);
                NetworkStream streamRW = client.GetStream();

                //Connection timeout set to x min
                streamRW.ReadTimeout = Settings.ConnectionFirstTimeOutMinutes * 1000 * 60;
                log.Info("Initialized socket successfully");

                // BitConverter gives the int's 4 bytes in machine order, which is little-endian on
                // x86/x64, so company 5 goes out as 05-00-00-00.
                byte[] cmpid = BitConverter.GetBytes(getCompanyID());
                streamRW.Write(cmpid, 0, cmpid.Length);
                log.Info("CompanyID Sent");


                byte[] incoming = new byte[client.ReceiveBufferSize];
                streamRW.Read(incoming, 0, client.ReceiveBufferSize);

                // Only byte 0 of the reply counts, and any nonzero value is true. A Read that
                // returns no bytes leaves it at 0, which ends the session as "no downloads".
                bool hasdw = BitConverter.ToBoolean(incoming, 0);
                log.Info("Has download: " + hasdw.ToString());

                if (!hasdw)
                {
                    log.Info("END Connection -> No downloads pending");
                    return;
                }



                log.Info("Waiting contact from TachoServer");

                byte[] atr;
                try
                {

                    // The byte's value is ignored; it only signals that the server is ready. If
                    // nothing arrives within the first timeout, the read throws and the session
                    // ends before the card is touched.
                    streamRW.ReadByte();

                }
                catch (Exception E)
                {
                    log.Info(E, E.Message);
                    log.Info("END Connection -> no contact from TachoServer");
                    return;
                }


                log.Info("Have contact from TachoServer");
                // From here on, the longer timeout applies to every read in the message loop.
                streamRW.ReadTimeout = Settings.ConnectionTimeOutMinutes * 1000 * 60;
                incoming = new byte[client.ReceiveBufferSize];

                // Uses the list stored by getCardData; if it is still null, the resulting
                // exception reaches the outer catch and the session ends.
                rdr = Context.ConnectReader(readers[0], SCardShareMode.Shared, SCardProtocol.T1);

                atr = rdr.GetAttrib(SCardAttribute.ATRString);

                streamRW.WriteByte(1);
                streamRW.Write(atr, 0, atr.Length);

                log.Info("Sending atr (1) = " + BitConverter.ToString(atr));

                /*
                 * Msgtypes:
                 * 1 - ATR Message
                 * 2 - APDU Message
                 * 3 - Completed Download 
                 */

                int msgtype = 0;
                int streamlen = 0;
                try
                {
                    log.Info("Listening");
                    // -1 means the server closed the stream before sending a type byte. Returning
                    // here still runs the finally block.
                    msgtype = streamRW.ReadByte();
                    if (msgtype == -1) return;
                    // A Read of 0 bytes skips the while loop below, so the session ends without a
                    // reply.
                    streamlen = streamRW.Read(incoming, 0, client.ReceiveBufferSize);
                }
                catch
                {
                    log.Info("END Connection -> connection timeout");
                    return;
                }


                while (streamlen > 0)
                {
                    // Copies only the bytes actually read, because incoming is sized to
                    // ReceiveBufferSize.
                    byte[] received = new byte[streamlen];
                    Array.Copy(incoming, 0, received, 0, streamlen);
                    log.Info("received data:" + BitConverter.ToString(received));
                    switch (msgtype)
                    {
                        case 1: //possible? ive never seen but lets account for it
                            log.Info("WARN: ATR Message Type Received out of place. strange, but lets respond. ");
                            streamRW.WriteByte(1);
                            streamRW.Write(atr, 0, atr.Length);
                            log.Info("Sending atr (1) = " + BitConverter.ToString(atr));
                            break;
                        case 2: //APDU Message Received
                            log.Info("Before msgCorrection : " + BitConverter.ToString(received));
                            received = msgCorrection(received);
                            log.Info("After msgCorrection : " + BitConverter.ToString(received));
                            // The card's reply is limited to 256 bytes. Transmit returns the count
                            // the card answered, and only that many bytes are sent on, with no
                            // type byte in front, unlike the ATR messages.
                            byte[] rec1 = new byte[256];
                            int resplen = rdr.Transmit(received, rec1);
                            byte[] arraytosend = new byte[resplen];



                            Array.Copy(rec1, arraytosend, resplen);
                            log.Info("arraytosend: " + BitConverter.ToString(arraytosend));
                            streamRW.Write(arraytosend, 0, arraytosend.Length);
                            log.Info("Sent APDU: Data=" + BitConverter.ToString(arraytosend));
                            break;
                        case 3: //Finished Downloads
                            try
                            {
                                log.Info("filename received: " + BitConverter.ToString(received));
                                // The name arrives as ASCII bytes and is reduced to a bare name
                                // inside filepath. An invalid name throws IOException, which the
                                // catch below turns into the end of the session.
                                string filename = Encoding.ASCII.GetString(received);
                                log.Info("filename decoded: " + filename);
                                filename = toLocalFileName(filename);

                                // The single byte 1 acknowledges the name; the server's next write
                                // carries the download URL that is read below.
                                streamRW.WriteByte(1);

                                incoming = new byte[client.ReceiveBufferSize];
                                streamlen = streamRW.Read(incoming, 0, client.ReceiveBufferSize);

                                byte[] data = new byte[streamlen];
                                Array.Copy(incoming, 0, data, 0, streamlen);

                                log.Info("s3id received: " + BitConverter.ToString(data));
                                string s3id = Encoding.ASCII.GetString(data);
                                log.Info("s3id decoded: " + s3id);

                                string extension = ".zip";
                                string defi = filename;
                                int i = 2;
                                // If report.zip exists, report(2).zip is tried, then
                                // report(3).zip, and so on. Numbered names are built by cutting
                                // four characters off the received name and appending .zip.
                                while (System.IO.File.Exists(filepath + "\\" + defi))
                                {
                                    log.Info(filepath + "\\" + defi + " - already exists");
                                    defi = filename.Remove(filename.Length - 4, 4) + "(" + i.ToString() + ")" + extension;
                                    i++;
                                }

                                //Download Begins
                                log.Info("Download Start");
                                using (WebClient webClient = new WebClient())
                                {
                                    // After the file is saved, the loop keeps reading, so the
                                    // session lasts until the server closes it or a read times
                                    // out.
                                    webClient.DownloadFile(s3id, filepath + "\\" + defi);
                                }
                                log.Info("saved at: " + filepath + "\\" + defi);
                                //Download Ends
                                log.Info("Download End");

                                //Everything OK - break connection
                                log.Info("END Connection with success");
                            }
                            catch (Exception io)
                            {
                                log.Info("END Connection -> Error on Download");
                                log.Info(io);
                                log.Info(io.Message);
                                return;
                            }
                            break;
                    }
                    incoming = new byte[client.ReceiveBufferSize];

                    try
                    {
                        // Same framing as before the loop: a type byte, then one Read of payload.
                        // -1 means the server closed the connection.
                        msgtype = streamRW.ReadByte();
                        if (msgtype == -1)
                        {
                            log.Debug("msgtype = -1 -> Server closed connection");
                            return;
                        }
                        log.Info("streamRW.ReadByte()");
                        streamlen = streamRW.Read(incoming, 0, client.ReceiveBufferSize);
                        log.Info("streamRW.Read");
                    }
                    catch (Exception io)
                    {
                        log.Info("END Connection -> connection timeout");
                        log.Info(io);
                        log.Info(io.Message);
                        return;
                    }
                }
            }
            catch (Exception o)
            {
                log.Info("END Connection -> general exception");
                log.Info(o);
                log.Info(o.Message);
                return;
            }
            finally
            {
                try
                {
                    // Runs after every return above: it clears the in-progress flag, closes the
                    // socket and disconnects the card with Reset, which resets the card instead of
                    // leaving it powered as getCardData does. The null checks skip whatever was
                    // never created.
                    setDownloadInProgress(false);
                    if (client != null) client.Close();
                    if (rdr != null) rdr.Disconnect(SCardReaderDisposition.Reset);
                    log.Info("Final END");
                }
                catch (Exception ex)
                {
                    log.Error(ex, "error on finally {0}", ex.Message);
                }
            }
        }

        /// <summary>
        /// Keeps only the last path component and checks that, when resolved against filepath, it
        /// lies directly in that folder, comparing case-insensitively. Example: "x/y/log.zip"
        /// becomes "log.zip", while "", "." and ".." throw IOException. Callers join the result
        /// with filepath themselves.
        /// </summary>
        private static string toLocalFileName(string name)
        {
            string file = Path.GetFileName(name);
            string folder = Path.GetFullPath(filepath + "\\");
            string target = Path.GetFullPath(filepath + "\\" + file);
            string targetdir = Path.GetDirectoryName(target);
            if (string.IsNullOrWhiteSpace(file) || file == "." || file == ".." || targetdir == null ||
                !string.Equals(Path.TrimEndingDirectorySeparator(targetdir), Path.TrimEndingDirectorySeparator(folder), StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Invalid file name: " + name);
            }
            return file;
        }

        /// <summary>
        /// Compares the first two bytes with three fixed pairs. For a match whose length differs
        /// from byte 4 plus 6, one byte is appended: 0x80 for the first pair and 0x00 for the other
        /// two. Example: 00-88-00-00-08 plus 8 data bytes is 13 long, and 8+6=14, so 0x80 is added
        /// to make 14. A message too short for these indexes throws IndexOutOfRangeException, which
        /// ends the session in trydownload.
        /// </summary>
        private static byte[] msgCorrection(byte[] truncatedmsg)
        {
            //4 Condições: 0088, 0CB0, 0CD6
            if (truncatedmsg[0] == 0 && truncatedmsg[1] == 136)
            {
                // Exactly one byte is appended whatever the size of the difference; a matching
                // message whose length already equals byte 4 plus 6 is returned unchanged.
                if (truncatedmsg[4] + 6 != truncatedmsg.Length)
                {
                    byte[] msgniceattempt = new byte[truncatedmsg.Length + 1];
                    Array.Copy(truncatedmsg, 0, msgniceattempt, 0, truncatedmsg.Length);
                    msgniceattempt[msgniceattempt.Length - 1] = 128;

                    log.Info("msgCorrection: 0088 found. Adding 0x80. new msg = " + BitConverter.ToString(msgniceattempt));
                    return msgniceattempt;
                }
            }
            else if (truncatedmsg[0] == 12 && truncatedmsg[1] == 176)
            {
                if (truncatedmsg[4] + 6 != truncatedmsg.Length)
                {
                    byte[] msgniceattempt = new byte[truncatedmsg.Length + 1];
                    Array.Copy(truncatedmsg, 0, msgniceattempt, 0, truncatedmsg.Length);
                    msgniceattempt[msgniceattempt.Length - 1] = 0;

                    log.Info("msgCorrection: 0CB0 found. Adding 0x00. new msg = " + BitConverter.ToString(msgniceattempt));
                    return msgniceattempt;
                }
            }
            else if (truncatedmsg[0] == 12 && truncatedmsg[1] == 214)
            {
                if (truncatedmsg[4] + 6 != truncatedmsg.Length)
                {
                    byte[] msgniceattempt = new byte[truncatedmsg.Length + 1];
                    Array.Copy(truncatedmsg, 0, msgniceattempt, 0, truncatedmsg.Length);
                    msgniceattempt[msgniceattempt.Length - 1] = 0;

                    log.Info("msgCorrection: 0CD6 found. Adding 0x00. new msg = " + BitConverter.ToString(msgniceattempt));
                    return msgniceattempt;
                }
            }
            return truncatedmsg;
        }

        /// <summary>
        /// Delete returns "OK" or throws on an error status, and that exception is not caught here.
        /// </summary>
        public static bool deleteDownload(int downloadid)
        {
            return (Traccar.Instance.Delete(downloadid) == "OK");
        }

        public static int getCountPending(int companyid)
        {
            return Traccar.Instance.GetPendingDownloadsCount(companyid);
        }

        public static SortableBindingList<Domain.VehicleTacho> getVehicleTacho()
        {
            return new SortableBindingList<Domain.VehicleTacho>(Traccar.Instance.GetTachoVehicles());
        }

        public static SortableBindingList<Domain.DriverTacho> getDriverTacho()
        {
            return new SortableBindingList<Domain.DriverTacho>(Traccar.Instance.GetTachoDrivers());
        }

        public static SortableBindingList<Domain.TachoDownload> getTachoDownload(string type, int entityid)
        {
            return new SortableBindingList<Domain.TachoDownload>(Traccar.Instance.GetDownloadsList(type, entityid));
        }

        /// <summary>
        /// Only an OK result changes filepath and the stored registry value; cancelling keeps both.
        /// </summary>
        public static void ChooseFolder()
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                filepath = folderBrowserDialog1.SelectedPath;
                log.Info("new filepath = " + filepath);
                Application.UserAppDataRegistry.SetValue("TachoFilePath", filepath);
            }
        }

        /// <summary>
        /// Validates input before asking the server. Each rejection shows a localized message and
        /// returns false.
        /// </summary>
        public static bool trypostdownload(string type, int entityid, DateTime startdate, DateTime enddate, bool fileOverview, bool fileActivities, bool fileEventsandFaults, bool fileDetailedSpeed, bool fileTechnicalData, bool fileCardDownload)
        {
            // Equal start and end dates pass; only a start after the end fails.
            if (startdate > enddate)
            {
                System.Windows.Forms.MessageBox.Show(Program.langActive["EndDateMustBeAheadOfStartDate"]);
                return false;
            }
            // Both dates must be earlier than DateTime.UtcNow; the comparison uses the raw values
            // whatever their DateTimeKind.
            if (startdate >= DateTime.UtcNow || enddate >= DateTime.UtcNow)
            {
                System.Windows.Forms.MessageBox.Show(Program.langActive["BothDatesMustBePriorToPresentDate"]);
                return false;
            }

            // For vehicles, at least one of the five file flags must be set, and fileCardDownload
            // does not count. Other types skip this check.
            if (type == Vehicle)
            {
                if (!fileOverview && !fileActivities && !fileEventsandFaults && !fileDetailedSpeed && !fileTechnicalData)
                {
                    System.Windows.Forms.MessageBox.Show(Program.langActive["TheDownloadMustContainAtLeastOneFile"]);
                    return false;
                }
            }


            // RequestDownload returns "OK" or throws, so an HTTP error leaves this method as an
            // exception rather than showing the failure message.
            if (Traccar.Instance.RequestDownload(type, entityid, getCompanyID(), startdate, enddate, fileOverview, fileActivities, fileEventsandFaults, fileDetailedSpeed, fileTechnicalData, fileCardDownload) == "OK")
            {
                System.Windows.Forms.MessageBox.Show(Program.langActive["SuccessfulDownloadRequest"]);
                return true;
            }
            System.Windows.Forms.MessageBox.Show(Program.langActive["UnsuccessfulDownloadRequest"]);
            return false;

        }
    }
}
