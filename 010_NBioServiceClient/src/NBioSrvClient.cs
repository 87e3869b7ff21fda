/*
 * Talks to a fingerprint service over net.tcp. At Init it chooses between the x64 and x32 service
 * proxies, then sends each device, enrollment, capture and match call to whichever one answered.
 * Before most calls it runs CheckService, which rebuilds the connection through ResetClient when
 * the channel is not open. ResetClient reruns Init with the saved host name and replays the
 * locally kept verification list. Init must be called first, because it creates the proxies, the
 * 500 ms timer and the background worker. StartOnFinger and StartOnFingerNoMatch start that timer;
 * its ticks run the worker, which polls device 0 for a finger and raises OnFinger or
 * OnFingerNoMatch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.Timers;
using System.ComponentModel;
using System.ServiceModel;
using System.Reflection;

using NBioServiceClient.NBioSrvx64Ref;
using NBioServiceClient.NBioSrvx32Ref;

namespace NBioServiceClient
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("96FD83BF-1F99-401C-B387-CFCDD2A2A1F5"), ComVisible(true), ComSourceInterfaces(typeof(INBioSrvClientEvents))]
    public class NBioSrvClient : INBioSrvClient
    {
        /// <summary>
        /// Registers the resolver once per AppDomain, before the first instance is created or any
        /// static member is used.
        /// </summary>
        static NBioSrvClient()
        {
            AppDomain.CurrentDomain.AssemblyResolve +=
    new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        /// <summary>
        /// Answers a failed assembly load with an already loaded assembly whose simple name
        /// matches, ignoring version, culture and key. It returns null when nothing matches, so the
        /// load still fails.
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(
   object sender, ResolveEventArgs args)
        {
            Assembly thisAssem = null;

            // The simple name is the text before the first comma, for example "MyLib" from "MyLib,
            // Culture=neutral".
            string partName = args.Name.Split(',')[0];

            Assembly[] currentAssems = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assem in currentAssems)
            {
                // The first loaded assembly with that name wins.
                if (partName == assem.FullName.Split(',')[0])
                {
                    thisAssem = assem;
                    break;
                }
            }



            return thisAssem;
        }

        /// <summary>
        /// After Init at most one of these is set, marking which proxy answered CheckService. Most
        /// calls branch on is64service and otherwise use x32Srv.
        /// </summary>
        private bool is64service;
        private bool is32service;
        private NBioSrvx64Client x64Srv;
        private NBioSrvx32Client x32Srv;

        /// <summary>
        /// Both are created once by Init. The timer ticks every 500 ms and hands each tick to the
        /// worker, which does the finger check off the timer thread.
        /// </summary>
        private System.Timers.Timer m_timercheck;
        private BackgroundWorker m_backCheck;

        /// <summary>
        /// m_onFinger and m_onfingernomatch select which event the worker raises. m_hamsteron is
        /// true while a capture runs through VerifyMatchUsingHamster or ExtractOnly, and polling
        /// and new captures back off while it is set.
        /// </summary>
        private bool m_onFinger;
        private bool m_hamsteron;
        /// <summary>
        /// Client id and security level saved by StartOnFinger for the worker's later
        /// VerifyMatchUsingHamster call.
        /// </summary>
        private string m_OnFingerClientID;
        private int m_OnFingerSecLevel;
        private bool m_initok = false;

        private bool m_onfingernomatch;

        public event OnFinger_EventHandler OnFinger;
        public event OnFingerNoMatch_EventHandler OnFingerNoMatch;

        /// <summary>
        /// Device list from the last CheckDevice; it is reset to null at the start of each
        /// CheckDevice call.
        /// </summary>
        private NBioDevice[] m_dev { get; set; }

        public NBioDevice[] Devices { get { return m_dev; } set { m_dev = value; } }

        /// <summary>
        /// Refreshes the device list and starts polling if any device has AllowAutoOn, returning
        /// true. Otherwise it returns false and polling stays as it was. The client id and security
        /// level are stored even when it returns false.
        /// </summary>
        public bool StartOnFinger(string ClientID, int SecurityLevel)
        {

            bool ret = false;

            m_OnFingerClientID = ClientID;
            m_OnFingerSecLevel = SecurityLevel;



            // Device 0 is queried. A true result from CheckDevice means m_dev holds at least one
            // entry.
            if (CheckDevice(0))
            {
                foreach (NBioDevice dev in m_dev)
                {
                    if (dev.AllowAutoOn)
                    {

                        m_timercheck.Start();
                        ret = true;

                        m_onFinger = true;

                        break;

                    }
                }
            }




            return ret;


        }

        /// <summary>
        /// Works like StartOnFinger but arms the no-match event, which fires on any detected finger
        /// without verifying it. It returns false while OnFinger polling is active.
        /// </summary>
        public bool StartOnFingerNoMatch()
        {

            if (m_onFinger) return false;

            bool ret = false;

            if (CheckDevice(0))
            {
                foreach (NBioDevice dev in m_dev)
                {
                    if (dev.AllowAutoOn)
                    {

                        m_timercheck.Start();
                        ret = true;

                        m_onfingernomatch = true;

                        break;

                    }
                }
            }




            return ret;
        }

        /// <summary>
        /// Clears both mode flags first, so a tick or worker run already under way exits at its
        /// flag checks. Then it stops the timer and waits until the worker is no longer busy.
        /// </summary>
        public void StopOnFinger()
        {
            m_onFinger = false;

            m_onfingernomatch = false;

            if (m_timercheck != null)
            {
                m_timercheck.Stop();
            }
            if (m_backCheck != null)
            {
                // Spins until the worker finishes, requesting cancellation whenever none is
                // pending. The worker checks CancellationPending only after a finger has been
                // detected and handled.
                while (m_backCheck.IsBusy)
                {
                    try
                    {
                        if (!m_backCheck.CancellationPending)
                            m_backCheck.CancelAsync();
                    }
                    catch { }

                }

                
            }

        }

        /// <summary>
        /// Stops the timer around starting the worker and then restarts it. A tick that finds the
        /// worker still busy is dropped rather than queued.
        /// </summary>
        void m_timercheck_Elapsed(object sender, ElapsedEventArgs e)
        {

            if (!m_onFinger && !m_onfingernomatch) return;

            m_timercheck.Stop();

            if (!m_backCheck.IsBusy)
                m_backCheck.RunWorkerAsync();

            m_timercheck.Start();

        }

        /// <summary>
        /// Connects to the service at ServerAddress, resetting all connection state first, so a
        /// failed attempt leaves InitOk false and both service flags cleared. Returns true when
        /// either proxy answered CheckService. ServerAddress must not be null, because Trim is
        /// called on it.
        /// </summary>
        public bool Init(string ServerAddress)
        {

            x64Srv = null;
            x32Srv = null;
            m_initok = false;
            is64service = is32service = false;

            if (ServerAddress.Trim() == "") ServerAddress = "localhost";

            // Saved so ResetClient can reconnect to the same host.
            m_hostname = ServerAddress;

            // Binding settings: 15 s close, 10 s open, 10 min send, and a receive timeout one
            // second short of 24 hours. Messages and buffers are capped at 65536 bytes and the
            // buffer pool at 512 × 1024 = 524288 bytes, with no transport security.
            System.ServiceModel.NetTcpBinding tcpBinding = new System.ServiceModel.NetTcpBinding();
            tcpBinding.Name = "NBioService_TCP";

            tcpBinding.CloseTimeout = new TimeSpan(00, 00, 15);
            tcpBinding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
            tcpBinding.ListenBacklog = 10;
            tcpBinding.MaxBufferPoolSize = 512L * 1024L;
            tcpBinding.MaxBufferSize = 65536;
            tcpBinding.MaxConnections = 10;
            tcpBinding.MaxReceivedMessageSize = 65536L;
            tcpBinding.OpenTimeout = new TimeSpan(00, 00, 10);
            tcpBinding.PortSharingEnabled = false;
            tcpBinding.ReceiveTimeout = new TimeSpan(23, 59, 59);
            tcpBinding.SendTimeout = new TimeSpan(00, 10, 00);
            tcpBinding.TransactionFlow = false;
            tcpBinding.TransactionProtocol = System.ServiceModel.TransactionProtocol.OleTransactions;
            tcpBinding.TransferMode = System.ServiceModel.TransferMode.Buffered;

            tcpBinding.ReaderQuotas.MaxArrayLength = 16384;
            tcpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            tcpBinding.ReaderQuotas.MaxDepth = 32;
            tcpBinding.ReaderQuotas.MaxNameTableCharCount = 16384;
            tcpBinding.ReaderQuotas.MaxStringContentLength = 8192;

            tcpBinding.ReliableSession?.Enabled = false; // Mono's NetTcpBinding has no ReliableSession (null)
            tcpBinding.Security.Mode = System.ServiceModel.SecurityMode.None;

            System.Uri uri = new Uri(String.Format("net.tcp://{0}/NBioService", ServerAddress));

            System.ServiceModel.EndpointAddress ep = new System.ServiceModel.EndpointAddress(uri);

            // On a 64-bit OS the x64 proxy is tried first, and the x32 proxy is tried only if
            // creating or checking the x64 one throws. A CheckService result of false does not
            // lead to the fallback. The else branch is the mirror image.
            if (Environment.Is64BitOperatingSystem)
            {
                try
                {
                    x64Srv = new NBioSrvx64Client(tcpBinding, ep);
                    if (x64Srv.CheckService())
                    {

                        is64service = true;
                        m_initok = true;
                    }
                }
                catch
                {
                    try
                    {
                        x32Srv = new NBioSrvx32Client(tcpBinding, ep);
                        if (x32Srv.CheckService())
                        {
                            is32service = true;
                            m_initok = true;
                        }
                    }
                    catch
                    { }
                }

            }
            else
            {
                try
                {
                    x32Srv = new NBioSrvx32Client(tcpBinding, ep);
                    if (x32Srv.CheckService())
                    {
                        is32service = true;
                        m_initok = true;
                    }
                }
                catch 
                { 
                    try
                    {
                        x64Srv = new NBioSrvx64Client(tcpBinding, ep);
                        if (x64Srv.CheckService())
                        {
                            is64service = true;
                            m_initok = true;
                        }
                    }
                    catch {  }
                }


            }

            // Created only on the first Init, so later calls through ResetClient reuse them and do
            // not add a second Elapsed or DoWork handler.
            if (m_timercheck == null)
            {
                m_timercheck = new System.Timers.Timer(500.0);
                m_timercheck.Elapsed += new ElapsedEventHandler(m_timercheck_Elapsed);
            }

            if (m_backCheck == null)
            {
                m_backCheck = new BackgroundWorker();
                m_backCheck.WorkerSupportsCancellation = true;
                m_backCheck.DoWork += new DoWorkEventHandler(m_backCheck_DoWork);
            }

            return (is64service || is32service);
        }

        /// <summary>
        /// Asks the service for its devices and copies them into local NBioDevice objects in m_dev.
        /// Returns true only when at least one device came back, and false when reconnecting fails
        /// or the call throws.
        /// </summary>
        public bool CheckDevice(int DeviceID)
        {
            // The result is ignored; the call is made to reopen a dropped channel through
            // ResetClient.
            CheckService();

            bool flag = false;

            m_dev = null;


            if (is64service)
            {
                // Checked again in case CheckService could not reopen the channel; ResetClient
                // runs Init once more.
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return false;

                try
                {

                    // Copied field by field, so callers and COM receive this assembly's NBioDevice
                    // rather than the generated proxy type.
                    NBioSrvx64Ref.NBioDevice[] utmpD = x64Srv.CheckDevice(DeviceID);
                   
                    m_dev=new NBioDevice[utmpD.Length];
                    for (int i = 0;i<utmpD.Length;i++)
                    {
                            m_dev[i]=new NBioDevice(utmpD[i].DeviceId,utmpD[i].AllowAutoOn,utmpD[i].DeviceDescricption);
                    }

                    if (utmpD.Length>0) flag =true;

                }
                catch 
                {
                    return false;
                }
            }
            else
            {
                if (x32Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return false;

                try
                {

                    NBioSrvx32Ref.NBioDevice[] utmpD = x32Srv.CheckDevice(DeviceID);
             
                    m_dev = new NBioDevice[utmpD.Length];
                    for (int i = 0; i < utmpD.Length; i++)
                    {
                        m_dev[i] = new NBioDevice(utmpD[i].DeviceId, utmpD[i].AllowAutoOn, utmpD[i].DeviceDescricption);
                    }

                    if (utmpD.Length > 0) flag = true;

                }
                catch
                {
                    return false;
                }
            }

            return flag;
        }

        /// <summary>
        /// Runs enrollment on the service and copies the result, including the service's Error
        /// flag, into this assembly's NBioEnrolledFP. On reconnect failure or any exception it
        /// returns an empty NBioEnrolledFP whose Error is false, so Error alone does not reveal
        /// that case.
        /// </summary>
        public NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle)
        {

            CheckService();

            NBioEnrolledFP retval;

            if (is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return new NBioEnrolledFP();

                try
                {

                    NBioSrvx64Ref.NBioEnrolledFP efret = x64Srv.EnrollFP(DeviceID, StoredTextFIR, MaxFingerCount, SecurityLevel, ParentWindowHandle);

                    retval = new NBioEnrolledFP(efret.TextEncodedFir, efret.ByteFir, efret.FingerCount);
                    retval.Error = efret.Error;
                }
                catch
                {
                    return new NBioEnrolledFP();
                }
            }
            else
            {
                if (x32Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return new NBioEnrolledFP();

                try
                {

                    NBioSrvx32Ref.NBioEnrolledFP efret = x32Srv.EnrollFP(DeviceID, StoredTextFIR, MaxFingerCount, SecurityLevel, ParentWindowHandle);

                    retval = new NBioEnrolledFP(efret.TextEncodedFir, efret.ByteFir, efret.FingerCount);
                    retval.Error = efret.Error;
                }
                catch
                {
                    return new NBioEnrolledFP();
                }
            }

            return retval;
        }


        /// <summary>
        /// Local copy of every FIR sent with AppendFPForVerify since the last ClearFPForVerify.
        /// ResetClient replays it after a reconnect.
        /// </summary>
        private List<StoredFP> m_storedfir = null;
        private string m_hostname="localhost";

        /// <summary>
        /// Adds a stored FIR to the service's verification list for ClientID and keeps a local copy
        /// for replay. The copy is recorded before the remote call, so it survives a failed send
        /// and is sent again on the next reconnect. If reconnecting fails up front, nothing is
        /// recorded.
        /// </summary>
        public void AppendFPForVerify(string ClientID, string FirID, string StoredFIR)
        {
            CheckService();

            if(is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return;
            }
            else
            if (x32Srv.State != CommunicationState.Opened)
                if (!ResetClient()) return;

            if (m_storedfir == null) m_storedfir = new List<StoredFP>();

            m_storedfir.Add(new StoredFP(ClientID, FirID, StoredFIR));

            if (is64service)
            {
                try
                {
                    x64Srv.AppendFPForVerify(ClientID, FirID, StoredFIR);
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    x32Srv.AppendFPForVerify(ClientID, FirID, StoredFIR);
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Empties the whole local list, whatever ClientID is given, before asking the service to
        /// clear that client's entries. The local list is cleared even if reconnecting or the
        /// remote call fails.
        /// </summary>
        public void ClearFPForVerify(string ClientID)
        {

            CheckService();

            if (m_storedfir != null)
            {
                m_storedfir.Clear();
            }

            if (is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return;

                try
                {
                    x64Srv.ClearFPForVerify(ClientID);
                }
                catch
                {
                }

            }
            else
            {
                if (x32Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return;

                try
                {
                    x32Srv.ClearFPForVerify(ClientID);
                }
                catch
                {
                }

            }
        }



        /// <summary>
        /// Captures and matches on the device through the service, holding m_hamsteron true for the
        /// call. Error codes: -100 if a capture is already running (the flag is left untouched), -1
        /// for a failed reconnect or a plain CommunicationException, and -2 with the exception
        /// message for anything else.
        /// </summary>
        public NBioReturnType VerifyMatchUsingHamster(string ClientID, int DeviceId, int SecurityLevel)
        {

            if (m_hamsteron) return new NBioReturnType(false, "", true, -100, "");


            m_hamsteron = true;


            CheckService();

            if (is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient())
                    {
                        m_hamsteron = false;
                        return new NBioReturnType(false, "", true, -1, "Connection Failiure");

                    }


                try
                {
                    NBioSrvx64Ref.NBioReturnType nbret = x64Srv.VerifyMatchUsingHamster(ClientID, DeviceId, SecurityLevel);
                    m_hamsteron = false;
                    return new NBioReturnType(nbret.Result, nbret.MatchKey, nbret.Error, nbret.ErrorCode, nbret.ErrorDesc);
                }
                catch (Exception e)
                {
                    m_hamsteron = false;

                    // This is an exact type test, so subclasses of CommunicationException such as
                    // EndpointNotFoundException get -2 rather than -1.
                    if (e.GetType() == typeof(CommunicationException))
                        return new NBioReturnType(false, "", true, -1, "Connection Failiure");
                    else
                        return new NBioReturnType(false, "", true, -2, e.Message);
                }
            }

            else
            {
                if (x32Srv.State != CommunicationState.Opened)
                    if (!ResetClient())
                    {
                        m_hamsteron = false;
                        return new NBioReturnType(false, "", true, -1, "Connection Failiure");

                    }


                try
                {
                    NBioSrvx32Ref.NBioReturnType nbret = x32Srv.VerifyMatchUsingHamster(ClientID, DeviceId, SecurityLevel);
                    m_hamsteron = false;
                    return new NBioReturnType(nbret.Result, nbret.MatchKey, nbret.Error, nbret.ErrorCode, nbret.ErrorDesc);
                }
                catch (Exception e)
                {
                    m_hamsteron = false;
                    if (e.GetType() == typeof(CommunicationException))
                        return new NBioReturnType(false, "", true, -1, "Connection Failiure");
                    else
                        return new NBioReturnType(false, "", true, -2, e.Message);
                }



            }




        }

        /// <summary>
        /// Matches an already extracted FIR against the client's verification list on the service.
        /// Returns -1 on reconnect failure and a default NBioReturnType on any exception.
        /// </summary>
        public NBioReturnType VerifyMatchUsingFir(string ClientId, string ExtractedFir, int SecurityLevel)
        {

            CheckService();

            if (is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return new NBioReturnType(false, "", true, -1, "Connection Failiure");

                try
                {
                    NBioSrvx64Ref.NBioReturnType nbret = x64Srv.VerifyMatchUsingFir(ClientId, ExtractedFir, SecurityLevel);

                    return new NBioReturnType(nbret.Result, nbret.MatchKey, nbret.Error, nbret.ErrorCode, nbret.ErrorDesc);
                }
                catch
                {
                    return new NBioReturnType();
                }
            }
            else
            {
                if (x32Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return new NBioReturnType(false, "", true, -1, "Connection Failiure");

                try
                {
                    NBioSrvx32Ref.NBioReturnType nbret = x32Srv.VerifyMatchUsingFir(ClientId, ExtractedFir, SecurityLevel);

                    return new NBioReturnType(nbret.Result, nbret.MatchKey, nbret.Error, nbret.ErrorCode, nbret.ErrorDesc);
                }
                catch
                {
                    return new NBioReturnType();
                } 
            }

        }

        /// <summary>
        /// Asks the service whether a finger is on the device. It returns false while a capture
        /// holds m_hamsteron, on reconnect failure and on any exception, so false does not always
        /// mean no finger.
        /// </summary>
        public bool CheckFinger(int DeviceId)
        {
            if (m_hamsteron) return false;

            CheckService();

            if (is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return false;


                try
                {
                    return x64Srv.CheckFinger(DeviceId);
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                if (x32Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return false;


                try
                {
                    return x32Srv.CheckFinger(DeviceId);
                }
                catch
                {
                    return false;
                }


            }

        }

        /// <summary>
        /// Captures without matching and returns the service result. It sets m_hamsteron for the
        /// duration so the polling worker stays off the device.
        /// </summary>
        public NBioReturnType ExtractOnly(int DeviceId)
        {

            CheckService();

            m_hamsteron = true;

            if (is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient())
                    {
                        m_hamsteron = false;
                        // A failed reconnect returns -1 "Link Failure"; any exception during the
                        // call returns a default NBioReturnType.
                        return new NBioReturnType(false, "", true, -1, "Link Failure");


                    }


                try
                {


                    NBioSrvx64Ref.NBioReturnType nbret = x64Srv.ExtractOnly(DeviceId);
                    m_hamsteron = false;
                    return new NBioReturnType(nbret.Result, nbret.MatchKey, nbret.Error, nbret.ErrorCode, nbret.ErrorDesc);
                }
                catch
                {
                    m_hamsteron = false;

                    return new NBioReturnType();
                }


            }
            else
            {
                if (x32Srv.State != CommunicationState.Opened)
                    if (!ResetClient())
                    {
                        m_hamsteron = false;
                        return new NBioReturnType(false, "", true, -1, "Link Failure");


                    }


                try
                {


                    NBioSrvx32Ref.NBioReturnType nbret = x32Srv.ExtractOnly(DeviceId);
                    m_hamsteron = false;
                    return new NBioReturnType(nbret.Result, nbret.MatchKey, nbret.Error, nbret.ErrorCode, nbret.ErrorDesc);
                }
                catch
                {
                    m_hamsteron = false;

                    return new NBioReturnType();
                }


            }

        }

        /// <summary>
        /// Pings whichever service Init selected, first reopening the channel through ResetClient
        /// if it is not open. Returns false when Init found no service, on reconnect failure and on
        /// any exception.
        /// </summary>
        public bool CheckService()
        {

            if (is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return false;

                try
                {
                    return x64Srv.CheckService();
                }
                catch
                {
                    return false;
                }

            }
            else
                if (is32service)
                {
                    if (x32Srv.State != CommunicationState.Opened)
                        if (!ResetClient()) return false;

                    try
                    {
                        return x32Srv.CheckService();
                    }
                    catch
                    {
                        return false;
                    }




                }

            return false;
        }

        /// <summary>
        /// Sends raw fingerprint data to the service for conversion and returns the service's
        /// string, or "" on any exception. It does not check the channel state itself and relies on
        /// the CheckService call before it.
        /// </summary>
        public string FPDataImport(byte[] FPData)
        {

            CheckService();

            if (is64service)
            {

                try
                {
                    return x64Srv.FPDataImport(FPData);
                }
                catch
                {
                    return "";
                }

            }
            else
            {
                try
                {
                    return x32Srv.FPDataImport(FPData);
                }
                catch
                {
                    return "";
                }

            }


        }

        /// <summary>
        /// Matches two FIRs directly on the service without touching the stored verification list.
        /// Returns -1 "Link Failure" on reconnect failure and a default NBioReturnType on any
        /// exception.
        /// </summary>
        public NBioReturnType VerifySingleMatch(string StoredFP, string ExtractedFP, int SecurityLevel)
        {

            CheckService();

            if (is64service)
            {
                if (x64Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return new NBioReturnType(false, "", true, -1, "Link Failure");

                try
                {
                    NBioSrvx64Ref.NBioReturnType nbret = x64Srv.VerifySingleMatch(StoredFP, ExtractedFP, SecurityLevel);

                    return new NBioReturnType(nbret.Result, nbret.MatchKey, nbret.Error, nbret.ErrorCode, nbret.ErrorDesc);
                }
                catch
                {
                    return new NBioReturnType();
                }
            }
            else
            {
                if (x32Srv.State != CommunicationState.Opened)
                    if (!ResetClient()) return new NBioReturnType(false, "", true, -1, "Link Failure");

                try
                {
                    NBioSrvx32Ref.NBioReturnType nbret = x32Srv.VerifySingleMatch(StoredFP, ExtractedFP, SecurityLevel);

                    return new NBioReturnType(nbret.Result, nbret.MatchKey, nbret.Error, nbret.ErrorCode, nbret.ErrorDesc);
                }
                catch
                {
                    return new NBioReturnType();
                }
            }

        }

        /// <summary>
        /// Reflects the result of the last Init; setting it does not connect or disconnect.
        /// </summary>
        public bool InitOk { get { return m_initok; } set { m_initok = value; } }
      
     

		/// <summary>
		/// Runs on the worker thread for each timer tick. It does nothing unless a mode is on and
		/// no capture is running; otherwise it checks device 0 for a finger. When a finger is found
		/// in OnFinger mode, it verifies against the saved client and raises OnFinger with the
		/// result unless the service reported an error. In no-match mode it raises OnFingerNoMatch
		/// instead. Both events are raised on this worker thread.
		/// </summary>
		private void m_backCheck_DoWork(object sender, DoWorkEventArgs e)
		{
            if (!m_onFinger && !m_onfingernomatch) return;


            if (m_hamsteron) return;

            if (CheckFinger(0))
            {
                // Checked again because a capture may have started between CheckFinger and this
                // point.
                if (m_hamsteron) return;

                if (m_onFinger)
                {
                    NBioReturnType nres = VerifyMatchUsingHamster(m_OnFingerClientID, 0, m_OnFingerSecLevel);

                    // Errors, including -100 when another capture got there first, are dropped
                    // without raising an event.
                    if (nres.Error) return;

                    if (OnFinger != null)
                        OnFinger(nres.Result, nres.MatchKey);
                }

                if (m_onfingernomatch)
                {
                    if (OnFingerNoMatch != null)
                        OnFingerNoMatch();
                }



                if (m_backCheck.CancellationPending) return;
            }
            // Restarts the timer in OnFinger mode; in no-match mode only the tick handler restarts
            // it.
            if (!m_onFinger) return;

            if (m_timercheck != null)
                m_timercheck.Start();

		}

        /// <summary>
        /// Reconnects by rerunning Init with the saved host name. On success it replays the local
        /// verification list: it clears the service list for the first entry's ClientID, then
        /// appends every entry again.
        /// </summary>
        private bool ResetClient()
        {

            bool ret=Init(m_hostname);

            if (ret && m_storedfir!=null)
            {
                    // Copied first because ClearFPForVerify empties m_storedfir and
                    // AppendFPForVerify refills it during the loop. Without the copy, the clear
                    // would leave nothing to replay.
                    List<StoredFP> storedCopy = m_storedfir.GetRange(0, m_storedfir.Count);

                    // Only the first entry's ClientID is passed, but the local list is cleared
                    // whole.
                    if (m_storedfir.Count > 0) ClearFPForVerify(storedCopy[0].ClientID);
                    foreach (StoredFP s in storedCopy)
                    {
                        AppendFPForVerify(s.ClientID, s.FirID, s.StoredFIR);
                    }
            }

            return (ret);
        }


    }






}
