/*
 * Static helpers for a WinForms multimedia-message client. They copy, move and delete files and
 * folders, write text and SMIL files, measure folder size, zip a folder's top-level files, and
 * load text into a RichTextBox. They also check the account balance before sending. The balance
 * checks go through cxgetBalance and dxgetBalance, which query the server only when JLogin.intChb
 * is not -1. Both split the server's "|"-separated reply: dxgetBalance returns the first field and
 * cxgetBalance the second. Most file helpers report failure by returning false or a string other
 * than Constant.okStr, while CopyDir, delFile(fpath, fname), readfilekb, readfileLen and ZipFile
 * let exceptions reach the caller.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;


using EVVIZO.Business;
using EVVIZO.WinForm;
namespace EVVIZO.DALFactory
{
    public class MultiMs
    {
        /// <summary>
        /// 复制文件或文件夹
        /// </summary>
        /// <param name="srcPath">原始文件路径</param>
        /// <param name="aimPath">目的文件夹路径</param>
        /// <param name="filename">文件名</param>
        public static void CopyDir(string srcPath,string aimPath,string filename)
        {
            // A separator is appended so that filename is joined as a child of aimPath. An empty
            // aimPath throws IndexOutOfRangeException here, because the last character is read
            // before any length check.
            if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                aimPath += Path.DirectorySeparatorChar;
            if (!Directory.Exists(aimPath))
                Directory.CreateDirectory(aimPath);
            aimPath += filename;  
            // The final argument is true, so an existing file at the target path is overwritten.
            File.Copy(srcPath,aimPath,true);  
        }

        /// <summary>
        /// 在指定目录里新建并写入文本文件
        /// </summary>
        /// <param name="aimPath">文件路径</param>
        /// <param name="filename">文件名</param>
        /// <param name="txtContent">文件内容</param>
        public static bool newTxt(string aimPath, string filename,string txtContent)
        {
            try
            {
                if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                    aimPath += Path.DirectorySeparatorChar;
                if (!Directory.Exists(aimPath))
                    Directory.CreateDirectory(aimPath);
                //在指定目录里新建文本文件
                FileStream myFs = new FileStream(aimPath + filename, FileMode.Create);
                StreamWriter myWriter = new StreamWriter(myFs, Encoding.Default);
                myWriter.Write(txtContent);
                myWriter.Flush();
                myWriter.Close();
                myFs.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes fname with each of seven extensions inside fpath, joining the parts with a
        /// backslash; extensions with no matching file are skipped. Example: fpath "C:\t" and fname
        /// "a" check C:\t\a.jpg, C:\t\a.gif and so on through C:\t\a.arm.
        /// </summary>
        public static void delFile(string fpath,string fname)
        {
            if (File.Exists(fpath + "\\" + fname + ".jpg")) File.Delete(fpath + "\\" + fname + ".jpg");
            if (File.Exists(fpath + "\\" + fname + ".gif")) File.Delete(fpath + "\\" + fname + ".gif");
            if (File.Exists(fpath + "\\" + fname + ".txt")) File.Delete(fpath + "\\" + fname + ".txt");
            if (File.Exists(fpath + "\\" + fname + ".mid")) File.Delete(fpath + "\\" + fname + ".mid");
            if (File.Exists(fpath + "\\" + fname + ".mp3")) File.Delete(fpath + "\\" + fname + ".mp3");
            if (File.Exists(fpath + "\\" + fname + ".wav")) File.Delete(fpath + "\\" + fname + ".wav");
            if (File.Exists(fpath + "\\" + fname + ".arm")) File.Delete(fpath + "\\" + fname + ".arm");
        }


        #region 文件夹复制到删除
        //文件夹复制
        /// <summary>
        /// 文件夹复制
        /// </summary>
        /// <param name="sourceFile">源路径</param>
        /// <param name="aimFile">目的路径</param>
        /// <returns>如果成功，则返回Constant.okStr，否则返回错误提示</returns>
        public static string transferFile(string sourceFile,string aimFile)
        {
            try
            {
                // Refuses to merge into an existing folder, and returns this message instead of
                // Constant.okStr.
                if (Directory.Exists(aimFile))
                    return "该文件名已经存在！";
                // Only the top-level files are copied and subfolders are ignored. CopyTo is called
                // without overwrite, so a duplicate name throws, which leads to the error string.
                Directory.CreateDirectory(aimFile);
                DirectoryInfo info = new DirectoryInfo(sourceFile);
                FileInfo[] fis = info.GetFiles();
                foreach (FileInfo fi in fis)
                {
                    fi.CopyTo(aimFile + "\\" + fi.Name);
                }
                return Constant.okStr;
            }
            catch (Exception)
            {
                // Callers compare the return value against Constant.okStr, so any other string means
                // failure.
                return "系统异常！\r\n请重新操作！";
            }
        }

        /// <summary>
        /// 剪切文件夹
        /// </summary>
        /// <param name="sourceFile">源路径</param>
        /// <param name="aimFile">目的路径</param>
        /// <returns>如果成功，则返回true，否则返回false</returns>
        public static bool copyFile(string sourceFile,string aimFile)
        {
            try
            {
                // CreateDirectory does not fail when the target already exists. However, a file
                // that already exists there makes CopyTo throw, which returns false.
                Directory.CreateDirectory(aimFile);
                DirectoryInfo info = new DirectoryInfo(sourceFile);
                FileInfo[] fis = info.GetFiles();
                foreach (FileInfo fi in fis)
                {
                    fi.CopyTo(aimFile + "\\" + fi.Name);
                }
                // Subfolders are moved the same way before the source is deleted.
                foreach (DirectoryInfo di in info.GetDirectories())
                {
                    if (!copyFile(di.FullName, aimFile + "\\" + di.Name)) return false;
                }

                if (info.Exists)
                {
                    Directory.Delete(sourceFile, true);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除制定的文件夹
        /// </summary>
        /// <param name="path"></param>
        public static string delFile(string path)
        {
            // Recursive delete. A missing path or a locked file gives the error string instead of
            // Constant.okStr.
            try
            {
                Directory.Delete(path, true);
                return Constant.okStr;
            }
            catch (Exception)
            {
                return "系统异常！\r\n删除失败，请重新操作！";
            }
        }
        #endregion
        #region 生成Smil文件

        /// <summary>
        /// Builds the whole SMIL document in one string and writes it in a single call. path and
        /// filename are concatenated directly, so path must end with a separator. Any exception,
        /// including an index error in the lists, returns false.
        /// </summary>
        public static bool bulidSmil(string path, string filename, ArrayList alimg, ArrayList altxt, ArrayList alsound, ArrayList alTime, ArrayList alchb)
        {
            try
            {
                //在指定目录里新建并写入smil文件
                FileStream myFs = new FileStream(path + filename, FileMode.Create);
                StreamWriter myWriter = new StreamWriter(myFs, Encoding.Default);
                string smilStr = "<smil>";
                smilStr += "<head>";
                smilStr += "<layout>";
                smilStr += "<root-layout width=\"208\" height=\"176\" />";
                smilStr += "<region id=\"Image\" left=\"0\" top=\"0\" width=\"128\" height=\"128\" fit=\"hidden\" />";
                smilStr += "<region id=\"Text\" left=\"0\" top=\"50\" width=\"128\" height=\"128\" fit=\"hidden\" />";
                smilStr += "</layout>";
                smilStr += "</head>";
                smilStr += "<body>";
                // One par element is written per index, up to the larger of the image and text
                // counts. alTime and alchb must have at least that many entries. Example: 2 images
                // and 3 texts give 3 par elements, and the third holds only text, plus audio if
                // alsound has 3 or more items.
                int maxcount = alimg.Count > altxt.Count ? alimg.Count : altxt.Count;
                for (int i = 0; i < maxcount; i++)
                {
                    smilStr += "<par dur=\"" + alTime[i].ToString() + "ms\">";
                    // An entry of "1" in alchb writes the image before the text for that slide;
                    // any other value writes the text first.
                    if (alchb[i].ToString().Trim() == "1")
                    {
                        if (i < alimg.Count)
                        {
                            smilStr = smilStr + "<img src=\"" + alimg[i].ToString() + "\" region=\"Image\" />";
                        }
                        if (i < altxt.Count)
                        {
                            smilStr = smilStr + "<text src=\"" + altxt[i].ToString() + "\" region=\"Text\" />";
                        }
                    }
                    else
                    {
                        if (i < altxt.Count)
                        {
                            smilStr = smilStr + "<text src=\"" + altxt[i].ToString() + "\" region=\"Text\" />";
                        }
                        if (i < alimg.Count)
                        {
                            smilStr = smilStr + "<img src=\"" + alimg[i].ToString() + "\" region=\"Image\" />";
                        }
                    }
                    // Audio is added only while sounds remain, so a shorter sound list leaves the
                    // later slides silent.
                    if (i < alsound.Count)
                    {
                        smilStr = smilStr + "<audio src=\"" + alsound[i].ToString() + "\" region=\"Audio\" />";
                    }

                    smilStr += "</par>";
                }
                smilStr += "</body>";
                smilStr += "</smil>";
                myWriter.Write(smilStr);
                myWriter.Flush();
                myWriter.Close();
                myFs.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same output as bulidSmil, except that the Text region is declared first in the layout
        /// and every slide writes its text before its image.
        /// </summary>
        public static bool bulidSmil2(string path, string filename, ArrayList alimg, ArrayList altxt, ArrayList alsound, ArrayList alTime, ArrayList alchb)
        {
            try
            {
                //在指定目录里新建并写入smil文件
                FileStream myFs = new FileStream(path + filename, FileMode.Create);
                StreamWriter myWriter = new StreamWriter(myFs, Encoding.Default);
                string smilStr = "<smil>";
                smilStr += "<head>";
                smilStr += "<layout>";
                smilStr += "<root-layout width=\"208\" height=\"176\" />";
                smilStr += "<region id=\"Text\" left=\"0\" top=\"50\" width=\"128\" height=\"128\" fit=\"hidden\" />";
                smilStr += "<region id=\"Image\" left=\"0\" top=\"0\" width=\"128\" height=\"128\" fit=\"hidden\" />";
                smilStr += "</layout>";
                smilStr += "</head>";
                smilStr += "<body>";
                int maxcount = alimg.Count > altxt.Count ? alimg.Count : altxt.Count;
                for (int i = 0; i < maxcount; i++)
                {
                    smilStr = smilStr + "<par dur=\"" + alTime[i].ToString() + "ms\">";
                    if (i < altxt.Count)
                    {
                        smilStr = smilStr + "<text src=\"" + altxt[i].ToString() + "\" region=\"Text\" />";
                    }
                    if (i < alimg.Count)
                    {
                        smilStr = smilStr + "<img src=\"" + alimg[i].ToString() + "\" region=\"Image\" />";
                    }

                    if (i < alsound.Count)
                    {
                        smilStr = smilStr + "<audio src=\"" + alsound[i].ToString() + "\" region=\"Audio\" />";
                    }

                    smilStr += "</par>";
                }
                smilStr += "</body>";
                smilStr += "</smil>";
                myWriter.Write(smilStr);
                myWriter.Flush();
                myWriter.Close();
                myFs.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 删除临时目录下所有文件
        /// </summary>
        /// <param name="path">所传递的目录</param>
        public static void delTempFile(string path)
        {
            if (Directory.Exists(path))
            {
                try
                {
                    DirectoryInfo folder = new DirectoryInfo(path);
                    foreach (FileInfo fileInfo in folder.GetFiles())
                    {
                        fileInfo.Refresh();
                        fileInfo.Delete();
                    }
                    folder.Refresh();
                    Directory.Delete(path);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Recursively deletes dir: files are deleted directly and subfolders through a recursive
        /// call, then the emptied folder is removed. It returns true when dir does not exist. A
        /// failure deeper down leaves dir non-empty, so the final Directory.Delete throws and the
        /// method returns false.
        /// </summary>
        public static bool DeleteFolder(string dir)
        {
            try
            {
                if (Directory.Exists(dir))
                {
                    foreach (string d in Directory.GetFileSystemEntries(dir))
                    {
                        if (File.Exists(d))
                        {
                            FileInfo fi = new FileInfo(d);
                            if (fi.Attributes.ToString().IndexOf("Readonly") != 1)
                                fi.Attributes = FileAttributes.Normal;
                            File.Delete(d);//直接删除其中的文件
                        }
                        else
                            DeleteFolder(d);//递归删除子文件夹
                    }
                    Directory.Delete(dir);//删除已空文件夹
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 读取文件
        /// <summary>
        /// 根据文件夹路径读取文件夹里所有文件大小（单位：KB）
        /// </summary>
        /// <param name="file">传入的目录文件夹</param>
        /// <returns>返回当前文件夹的大小</returns>
        public static string readfilekb(string file)
        {
            long totalbyte = 0;
            DirectoryInfo folder = new DirectoryInfo(file);
            foreach (FileInfo fileInfo in folder.GetFiles())
            {
                totalbyte += fileInfo.Length;
            }
            //四舍五入末尾保留2位
            string kb = Math.Round((decimal)totalbyte / 1024, 2).ToString();
            return (kb + "kb");
        }
        /// <summary>
        /// 读取指定路径一个文件的大小（单位：字节）
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static long readfileLen(string path)
        {
            // FileInfo.Length throws FileNotFoundException when the file does not exist.
            FileInfo fi = new FileInfo(path);
            return fi.Length;
        }
        #endregion
        #region 修改指定文件内容
        /// <summary>
        /// 打开指定的txt文件并显示内容
        /// </summary>
        /// <param name="file">指定的文件地址</param>
        /// <param name="RtbTxt">指定显示的文本框</param>
        public static void viewTxt(string file, RichTextBox RtbTxt)
        {
            // An empty path leaves the text box unchanged. The reader is opened outside the try
            // block, so a missing file throws to the caller instead of being logged.
            if (file == "") 
                return;
            StreamReader fs = new StreamReader(file, System.Text.Encoding.Default);
            try
            {
                string TextLine = fs.ReadToEnd();
                RtbTxt.Text = TextLine;
                // Moves the caret to the start and clears any selection after the text is loaded.
                RtbTxt.Select(0, 0);
            }
            catch (Exception ex)
            {
                NoteImport.WriteErrLog("添加文本",ex);
            }
            finally
            {
                fs.Close();
            }

        }
        /// <summary>
        /// The first parameter is the text to show, not a file path, and any exception is ignored.
        /// </summary>
        public static void viewTxt2(string file, RichTextBox rtbText)
        {
            try
            {
                rtbText.Text = file;
                rtbText.Select(0, 0);
            }
            catch { }

        }

        #endregion

        #region 压缩文件
        public static void ZipFile(string strFile,string strZip)
        {
            // A trailing separator is added because Directory.GetFiles in zip works on this folder
            // path.
            if(strFile[strFile.Length-1]!=Path.DirectorySeparatorChar)strFile+=Path.DirectorySeparatorChar;
            ZipOutputStream s=new ZipOutputStream(File.Create(strZip));
            // Sets compression level 6 for every entry written to the archive.
            s.SetLevel(6);
            zip(strFile,s,strFile);
            // Finish writes the archive's central directory; Close then closes the underlying file
            // stream.
            s.Finish();
            s.Close();
        }
        /// <summary>
        /// Adds each top-level file of strFile as an entry named by the bare file name; subfolders
        /// are not included. Each file is read whole into memory so that its size and CRC can be
        /// set on the entry before PutNextEntry writes it.
        /// </summary>
        private static void zip (string strFile,ZipOutputStream s,string staticFile)
        {
            Crc32 crc=new Crc32();
            string[] filenames=Directory.GetFiles(strFile);
            byte[] buffer;
            foreach(string file in filenames)
            {
                FileInfo fi=new FileInfo(file);   
                string entryName=fi.Name;
                FileStream fs=new FileStream(file,FileMode.Open,FileAccess.Read);
                buffer=new byte[fs.Length];
                fs.Read(buffer,0,buffer.Length);
                ZipEntry entry=new ZipEntry(entryName);
                entry.Size=fs.Length;
                entry.DateTime=DateTime.Now;
                fs.Close();
                crc.Reset();
                crc.Update(buffer);
                entry.Crc=crc.Value;
                s.PutNextEntry(entry);
                s.Write(buffer,0,buffer.Length);
            }
        }
        #endregion
        public static void CheckMsil(int intIndex)
        {
            EVVIZO.WinForm.MultiMs form = new EVVIZO.WinForm.MultiMs();
            string tabText = form.tabControl1.TabPages[intIndex].Text;
        }
        #region 验证余额
        /// <summary>
        /// When offline, which JLogin.intChb signals with -1, this shows a tip and refuses.
        /// Otherwise it compares the balance divided by 50 with the number of checked recipients,
        /// and shows a tip when the balance is too low.
        /// </summary>
        public static bool balanceOK(CheckedListBox clb)
        {
            bool flg =true;
            if (JLogin.intChb == -1)
            {
                PopupTip.tipOK("脱机状态下不能发送彩信！");
                return false;
            }
            // The balance string is converted and integer-divided by 50. For example, 149 gives 2.
            int balance=Convert.ToInt32(cxgetBalance()) / 50;//得到余额
            int c_phone=clb.CheckedItems.Count;//得到发送对象的个数
            if (balance < c_phone)
            {
                PopupTip.tipOK("本次实际发送" + c_phone + "条，余额为" + balance + "，余额不足，请及时充值！");
                flg =false;
            }
            return flg;
        }
        /// <summary>
        /// Same check as the CheckedListBox overload, taking the recipient count directly.
        /// </summary>
        public static bool balanceOK(int intClbcount)
        {
            bool flg = true;
            if (JLogin.intChb == -1)
            {
                PopupTip.tipOK("脱机状态下不能发送彩信！");
                return false;
            }
            int balance = Convert.ToInt32(cxgetBalance()) / 50;//得到余额
            int c_phone = intClbcount;//得到发送对象的个数
            if (balance < c_phone)
            {
                PopupTip.tipOK("本次实际发送" + c_phone + "条，余额为" + balance + "，余额不足，请及时充值！");
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// Divides the first balance field by 10 and compares it with the recipient count. Example:
        /// 95 / 10 = 9, so 10 recipients fail. There is no offline check here; offline,
        /// dxgetBalance returns an empty string, which Convert.ToInt32 rejects with a
        /// FormatException.
        /// </summary>
        public static bool balanceMsOK(int intClbcount)
        {
            bool flg =true;
            int balanceME = Convert.ToInt32(dxgetBalance())/10;//得到余额
            int c_phone = intClbcount;
            if (balanceME < c_phone)
            {
                PopupTip.tipOK("本次实际发送" + c_phone + "条，余额为" + balanceME + "，余额不足，请及时充值！");
                flg = false;
            }
            return flg;
        }

        #endregion
        #region 查余额
        /// <summary>
        /// Builds a balance request from the stored account name and password, sends it through
        /// IXLETORSocket.getJXTsocket, and parses the reply into a "|"-separated string. It returns
        /// the second field. A reply without a "|" makes split[1] throw. When offline it returns an
        /// empty string without contacting the server.
        /// </summary>
        public static string cxgetBalance()
        {
            if (JLogin.intChb != -1)
            {
                byte[] getBalance = IXLETORMessageByte.getBalance(JLogin.accountName, JLogin.accountPwd);//取得查余额字符串
                byte[] getBalance_resp = IXLETORSocket.getJXTsocket(getBalance, 38L);//查询余额返回
                string balance_resp = IXLETORServerResponse.getbalance_resp(getBalance_resp);
                string[] split = balance_resp.Split('|');
                string balanceMS = split[0];
                string balanceMA = split[1];
                return balanceMA;
            }
            return "";
        }

        /// <summary>
        /// Performs the same server round trip as cxgetBalance but returns the first field, which
        /// balanceMsOK divides by 10.
        /// </summary>
        public static string dxgetBalance()
        {
            if (JLogin.intChb != -1)
            {
                byte[] getBalance = IXLETORMessageByte.getBalance(JLogin.accountName, JLogin.accountPwd);//取得查余额字符串
                byte[] getBalance_resp = IXLETORSocket.getJXTsocket(getBalance, 38L);//查询余额返回
                string balance_resp = IXLETORServerResponse.getbalance_resp(getBalance_resp);
                string[] split = balance_resp.Split('|');
                string balanceMS = split[0];
                string balanceMA = split[1];
                return balanceMS;
            }
            return "";
        }
        #endregion
        public static int intChb=0;
    }




}
