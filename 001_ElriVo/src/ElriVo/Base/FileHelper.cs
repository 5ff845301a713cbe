/*
 * Static helpers that list the file names in a folder, read a whole file as GB2312 text, and
 * rewrite a file with one line inserted. FileWriteLine drives the others: it reads the file
 * through FileRead, splits it on CRLF, inserts the new line and joins the lines back with CRLF. It
 * then hands the result to FileReWrite, which overwrites the file in GB2312. Read and write errors
 * reach FileWriteLine, which shows them in a MessageBox instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace ElriVo.Base
{
    internal class FileHelper
    {
        /// <summary>
        ///读取指定路径文件下所有文件名
        /// </summary>
        public static List<string> GetFileName(string path)
        {
            List<string> fileList = new List<string>();
            // Only top-level files of path are listed, not subfolders; FileInfo.Name keeps the
            // extension and drops the directory.
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                FileInfo fi = new FileInfo(file);
                fileList.Add(fi.Name);
            }
            return fileList;
        }
        /// <summary>
        /// 以指定编码格式‘GB2312'打开要读取的文件
        /// </summary>
        public static string FileRead(string FilePath)
        {
            string infoContent = "";

            FileInfo info = new FileInfo(FilePath);
            // A missing file is not an error: the method returns an empty string.
            if (info.Exists)
            {
                //将文件信息读入流中
                try
                {

                    using (FileStream fileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))//能去读的文件流
                    {

                    System.IO.StreamReader m_streamReader = new System.IO.StreamReader(fileStream, Encoding.GetEncoding("gb2312"));

                    // 使用StreamReader类来读取文件 
                    infoContent = m_streamReader.ReadToEnd();  //读整个。
                    m_streamReader.Close();
                    fileStream.Close();
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return infoContent;
        }
        /// <summary>
        /// 提供指定的行和内容执行添加
        /// </summary>
        public static void FileWriteLine(string path, string filename, int line, string writeInfo)
        {
            try
            {
                string lineContent = FileRead(path + "\\" + filename);
                List<string> eachline = new List<string>();
                if (!string.IsNullOrEmpty(lineContent))
                {
                    eachline = lineContent.Split(new[] { "\r\n" }, StringSplitOptions.None).ToList();
                    // A value of 999 means append at the end. Any other value is a zero-based
                    // index, so 0 inserts before the first line, and an index past Count throws
                    // and ends in the MessageBox.
                    if (line == 999)
                    {
                        eachline.Add(writeInfo);
                    }
                    else
                    {
                        eachline.Insert(line, writeInfo);
                    }
                }
                else
                {
                    eachline.Add(writeInfo);
                }
                string str = "";
                for (int i = 0; i < eachline.Count(); i++)
                {
                    if (i == 0)
                    {
                        str = eachline[i];
                    }
                    else
                    {
                        str = str + "\r\n" + eachline[i];
                    }
                }
                // With an empty file and an empty writeInfo the joined text is empty, and the file
                // is left untouched.
                if (!string.IsNullOrEmpty(str))
                {
                    FileReWrite(str, path + "\\", filename);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("文件写入失败:" + ee.Message, "提示");
            }
        }
        /// <summary>
        /// 以覆盖已有内容的模式写指定内容至指定路径文件中
        /// </summary>
        /// <param name="infoContent">内容参数</param>
        /// <param name="FilePath">文件路径</param>
        public static void FileReWrite(string infoContent, string FilePath, string fileName)
        {
            try
            {
                // FilePath is concatenated directly, so it must end with a separator, as
                // FileWriteLine supplies with its trailing backslash.
                string path = FilePath + fileName;
                FileInfo info = new FileInfo(FilePath + fileName);
                File.WriteAllText(path, infoContent, Encoding.GetEncoding("gb2312"));
            }
            catch (FileNotFoundException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
