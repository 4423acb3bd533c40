/*
 * Holds static fields that the application's forms share to pass values, plus a background worker
 * that sends notification tips to a window. The worker gets a table of tips from pulic.notifyTip()
 * and walks it on its own thread. For each tip it packs the text into SENDDATASTRUCT and calls
 * SendMessage on the stored handle, picking the message ID from the entry's key. After each send
 * it waits for the tip's full display cycle, so tips go out one at a time.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Text;

using System.Xml.XPath;


using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    public partial class FormJXT : Form
    {
        
        #region 窗体间共享的变量
        public static ArrayList arr = new ArrayList(); //创建一个可动态扩展的ArrayList数组（主要是用来传值）
        public static int parentID = 0; //群父ID
        public static int intTrueF = 0;
        public static string datagridviewCid = ""; //申明变量用来获取点击datagridview里的联系人ID
        public static string GName = ""; //申明变量用来获取临时会话中群组名字（进行求交集操作）
        public static string BoxName = ""; //申明变量来存储邮件发送框当前活动节点名称
        public static string BoxName2 = ""; //申明变量来存储邮件发送框当前活动节点名称
        public static string SMBoxName = ""; //申明变量来存储短信发送框当前活动节点名称
        public static string transmitContent = ""; //申明变量来存储转发短信的内容，以方便转发
        public static string transmitContentSM = ""; //申明变量来存储转发短信的内容，以方便转发
        public static string tranTel = ""; //申明变量来存储转发短信的手机号
        public static string tranAtTime = ""; //申明变量来存储转发短信的发送时间
        public static string MMStitle = "获取标题"; //彩信主题
        public static string vtsMMS = "";//彩信接收上下切换
        #endregion

        /// <summary>
        /// Sequential layout keeps the fields in declaration order for unmanaged code, and lpData
        /// is marshalled as a pointer to an ANSI, null-terminated string.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SENDDATASTRUCT
        {
            public IntPtr dwData;
            public int DataLength;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        public static int TipTime = 50;
        public static int currentPage = 1;
        public static int pageNums = 0;
        public static int intTag = -1;
        public static int intWebBrowserCount = 0;
        public static string strBoxName = "";

        public static string cusTipdekey = "";
        public static int MsgOrPre = 0;
        public static bool blSendAgion = false;

        /// <summary>
        /// Holds a window handle and runs ThreadFunc on a new thread once Start is called.
        /// </summary>
        private class MyThread
        {
            private IntPtr m_Handle;
            Thread m_thread = null;
            public MyThread(IntPtr handle)
            {
                m_Handle = handle;
                // The thread is only created here and does nothing until Start runs. A new Thread
                // is a foreground thread by default, so it keeps the process alive until the loop
                // finishes.
                m_thread = new Thread(new ThreadStart(ThreadFunc));
            }

            public void Start()
            {
                m_thread.Start();
            }

            private void ThreadFunc()
            {
                // Hashtable enumeration order is not insertion order, so tips are sent in no fixed
                // sequence. If the table is empty, nothing is sent.
                Hashtable hashTab = pulic.notifyTip();
                foreach (DictionaryEntry de in hashTab)
                {
                    string str = de.Value.ToString();
                    byte[] byteArray = Encoding.Default.GetBytes(str);
                    // The byte count is taken under Encoding.Default rather than from the
                    // character count, so multi-byte characters are counted correctly.
                    int strLen = byteArray.Length;
                    SENDDATASTRUCT sData;
                    sData.dwData = (IntPtr)100;
                    sData.lpData = str;
                    // One extra byte is added for the terminating null. For example, "abc" gives 3
                    // bytes, so the length is 4.
                    sData.DataLength = strLen + 1;
                    if (de.Key.ToString() == Constant.BIRTHTADVANCE)
                    {
                        FormJXT.SendMessage(m_Handle, BIRTHADVANCEMESSAGE, 100, ref sData);
                        // The sleep spans the show, stay and hide times so the next tip is not
                        // sent until this one has finished.
                        Thread.Sleep(Constant.nTimeToStay + Constant.nTimeToShow + Constant.nTimeToHide);
                    }
                    else if (de.Key.ToString() == Constant.BIRTHTIP)
                    {
                        FormJXT.SendMessage(m_Handle, BIRTHMESSAGE, 100, ref sData);
                        Thread.Sleep(Constant.nTimeToStay + Constant.nTimeToShow + Constant.nTimeToHide);
                    }
                    else if (de.Key.ToString() == Constant.FESTIVAL)
                    {
                        FormJXT.SendMessage(m_Handle, FESTIVALMESSAGE, 100, ref sData);
                        Thread.Sleep(Constant.nTimeToStay + Constant.nTimeToShow + Constant.nTimeToHide);
                    }
                    else if (de.Key.ToString() == Constant.BALANCESHORT)
                    {
                        FormJXT.SendMessage(m_Handle, BALANCEMESSAGE, 100, ref sData);
                        Thread.Sleep(Constant.nTimeToStay + Constant.nTimeToShow + Constant.nTimeToHide);
                    }
                    else
                    {
                        // Only this fallback branch records the key in the shared static field
                        // before sending, so the key is there when the message is handled.
                        cusTipdekey = de.Key.ToString();
                        FormJXT.SendMessage(m_Handle, MYMESSAGE, 100, ref sData);
                        Thread.Sleep(Constant.nTimeToStay + Constant.nTimeToShow + Constant.nTimeToHide);
                    }
                }
            }
        }
    }
}
