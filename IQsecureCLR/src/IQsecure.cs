/*
 * Manages a native license handle created through ariSetCLR.dll and shared by every member of an
 * instance. The constructor switches the working directory to the assembly's folder for the begin
 * call, then sets it to the folder that CCollect.GetFMS returns. sql queries test info and
 * verifies a signature on the handle, copying the results into a CFlxLicense on success.
 * ShowLicenseInfo repeats the query to display times, and startThread hands the handle to
 * WavePlay. ql, reached through Dispose, clears the handle, after which sql and startThread do
 * nothing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using setCLSC;
using IQsecureCLS;

namespace IQsecureCLR {

    public class IQsecure:IDisposable {
        [DllImport("ariSetCLR.dll")] unsafe private static extern setCLSC.CFlxLicense
           *setCLR_sqBeginCLS(int type, string a, string b);
        [DllImport("ariSetCLR.dll")] unsafe private static extern int
           setCLR_sqGetLicenseTestInfo(CFlxLicense *A, int m, int b, int y,
                                        int d, int h, int mi, int se, sbyte *P);
        [DllImport("ariSetCLR.dll")] unsafe private static extern int
           setCLR_sqTangoRsaPssVerify(CFlxLicense *a, String b, String c);

        /// <summary>
        /// Native license handle; null means the begin call returned null or ql has already run.
        /// </summary>
        private unsafe CFlxLicense *m_pflxLic;
        /// <summary>
        /// Static, so one setting affects the sql message box for every instance.
        /// </summary>
        static private bool m_bShowUI;

        /// ライセンスの利用開始
        /*   type       : 0=RSAPSS認証による自動認証方式。
                       1=サーバ自動認証。

           strAccount : サーバ認証でのアカウント
           strPassword: サーバ認証でのパスワード
           */
        public IQsecure (int type, String strAccount, String strPassword)
            {
            String strFMs = Environment.CurrentDirectory;
            // The directory restored after the native call is the one CCollect.GetFMS reports, not
            // the one current on entry.
            strFMs = CCollect.GetFMS ();
            //
            String strApiExe = Assembly.GetExecutingAssembly ().Location;
            strApiExe = Path.GetDirectoryName (strApiExe);
            //
            Environment.CurrentDirectory = strApiExe;

            unsafe
            {
               m_pflxLic = setCLR_sqBeginCLS (type, strAccount, strPassword); 
            }
            //
            Environment.CurrentDirectory = strFMs;
            }


        /// <summary>
        /// Dispose(false) does nothing, so finalization never releases the native handle; only
        /// Dispose() or a direct ql call does.
        /// </summary>
        ~IQsecure ()
            {
            Dispose(false);
            }

        protected virtual void Dispose (bool bLive)
            {
            if (bLive)
                {
                ql ();
                }
            }

        public void Dispose ()
            {
            Dispose(true);
            // The handle is already released here, so the finalizer is skipped.
            GC.SuppressFinalize (this);
            }

        /// ライセンスの存在確認
        /// turn==0  ok   turn==1  error
        public int sql (out CFlxLicense flxLic)
            {
            // Starts as the error code and becomes 0 only when both the test-info query and the
            // verification return 0.
            int iTurn = 1;
            flxLic = new CFlxLicense ();
            //
            unsafe
                {
                try
                    {
                    if (m_pflxLic != null)
                        {
                        //
                        setCLSC.SetcCLS.st1st st = new setCLSC.SetcCLS.st1st ();
                        //
                        if (setCLR_sqGetLicenseTestInfo 
                                (m_pflxLic, 0, 0, 0, 0, 0, 0, 0, st.stTest) == 0)
                            {
                            // The verification runs only after the query succeeds, and both use
                            // the same handle.
                            int iV1 = setCLR_sqTangoRsaPssVerify (m_pflxLic, "eIQsecure", "123");
                            if (iV1 == 0)
                                {
                                //
                                flxLic.FMS = st.FMS;
                                flxLic.FMID = st.FMID;
                                flxLic.BIRTH = st.BIRTH;
                                flxLic.DEATH = st.DEATH;
                                flxLic.START_TIME = st.START_TIME;
                                flxLic.END_TIME = st.END_TIME;
                                flxLic.NOW_TIME = st.NOW_TIME;
                                // The caller receives the same pointer the instance holds, so it
                                // stays valid only until ql runs.
                                flxLic.pflxLic = m_pflxLic;
                                //
                                iTurn = 0;
                                }
                            // Runs whenever the query succeeded, so a failed verification is also
                            // shown, with iV1 passed to CCollect.strShowInfo.
                            if (m_bShowUI)
                                {
                                MessageBox.Show (CCollect.strShowInfo (iV1), "PKI証明書情報 RSA-PSS署名認証結果",
                                           MessageBoxButton.OK, MessageBoxImage.Information,
                                           MessageBoxResult.OK, MessageBoxOptions.None);
                                }
                            }
                        }
                    }
                catch
                    { }
                }
            // Any path that did not set 0 falls through, including a null handle and a swallowed
            // exception.
            if (iTurn == 0)
               {
               return iTurn;
               }
            //
            flxLic = new CFlxLicense ();
            //
            unsafe
               {
               // Resets the out value so a failed call never hands back partial fields or a
               // pointer.
               flxLic.pflxLic = null; 
               }
            //
            return iTurn;
            }

        /// 正規ライセンスの終了,解放。
        public unsafe void ql ()
            {
            try
                {
                if (m_pflxLic != null)
                    {
                    // Setting the field to null afterward makes a second ql or Dispose call a
                    // no-op.
                    SetcCLS.ql (m_pflxLic->ln);
                    //
                    m_pflxLic = null;
                    }
                }
            catch
                {}
            }

        /// ライセンスの消費時間を表示
        public int ShowLicenseInfo (CFlxLicense flxLic)
            {
            // Stays 0 when both handles are null or an exception is swallowed; only a failed query
            // returns 1.
            int iTurn = 0;
            //
            unsafe
                {
                try
                    {
                    // The query below always uses the handle carried in the argument, even when
                    // only the instance handle passed this check.
                    if (m_pflxLic != null || flxLic.pflxLic != null)
                        {
                        //
                        setCLSC.SetcCLS.st1st st = new setCLSC.SetcCLS.st1st ();
                        //
                        if (setCLR_sqGetLicenseTestInfo 
                                (flxLic.pflxLic, 0, 0, 0, 0, 0, 0, 0, st.stTest) == 0)
                            {
                            //
                            flxLic.FMS = st.FMS;
                            flxLic.FMID = st.FMID;
                            flxLic.BIRTH = st.BIRTH;
                            flxLic.DEATH = st.DEATH;
                            flxLic.START_TIME = st.START_TIME;
                            flxLic.END_TIME = st.END_TIME;
                            flxLic.NOW_TIME = st.NOW_TIME;
                            //
                            MessageBoxResult mbRes;
                            mbRes = MessageBox.Show
                                                   (CCollect.strLicense (flxLic), "ライセンス消費時間",
                                                    MessageBoxButton.OK, MessageBoxImage.Information);
                            iTurn = 0;
                            }
                        else
                            {
                            MessageBoxResult mbRes;
                            mbRes = MessageBox.Show
                                                   ("ライセンス使途不明", "警告",
                                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                            iTurn = 1;
                            }
                        }
                    }
                catch
                    {}
                }
            return iTurn;
            }

        /// "ライセンスmain"のスレタドを起動する
        public void startThread(IntPtr hWindow)
            {
            // "ライセンスmain"個別スレッドを起動する
            unsafe
                {
                try
                    {
                    // Nothing starts when the constructor produced no handle or ql has cleared it.
                    if (m_pflxLic != null)
                        {
                        //
                        WavePlay playTask = new WavePlay();
                        //
                        if (playTask.f1903())
                            {
                            // Runs only when f1903 returns true, and the handle stays owned by
                            // this instance.
                            playTask.playWaveThread(m_pflxLic);
                            }
                        }
                    }
                catch
                    {}
                }               
            }

        /// <summary>
        /// Static property backing the shared flag that sql reads.
        /// </summary>
        public static bool ShowUI
            {
            get
                {
                return (m_bShowUI);
                }
            set
                {
                m_bShowUI = value;
                }
            }
        }
    }
