/*
 * Fetches word suggestions for a query from the suggest URL in the application settings and
 * returns them as rows of a one-column DataTable. getTishi sends the request and reads the whole
 * reply as UTF-8. It asks biaocount how many marker matches to take, and for each one uses the
 * four-argument getcontent to cut out the text between the marker and its closing pattern. That
 * text goes through gethuan for %20 and through GetChsFromHex for %uXXXX escapes before it becomes
 * a row, and any exception on the way yields null instead of a table.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;

namespace WindowsFormsApplication1
{
   public class tishi
    {
       /// <summary>
       /// Gives null on failure, zero rows when the marker never occurs, and otherwise at most four
       /// rows, because biaocount caps its count.
       /// </summary>
       public DataTable getTishi(string str)
       {
           DataTable dt = new DataTable();
           try
           {

               // The query is escaped with Uri.EscapeUriString; Proxy = null sends the request
               // without a proxy, and the timeout of 100000 ms is 100 seconds.
               WebRequest wc = WebRequest.Create(Properties.Settings.Default.SuggestUrl + "?query=" + Uri.EscapeUriString(str) + "&o=aa&uid=-1301465995@203.0.113.26&keyfrom=dict.suggest&r=7681366&h=19");//发送请求
               wc.Proxy = null;
               wc.Timeout = 100000;
               WebResponse wr = wc.GetResponse();//接收响应
               Stream mystream = wr.GetResponseStream();//获取响应
               StreamReader msreader = new StreamReader(mystream, Encoding.UTF8);
               string responseText = msreader.ReadToEnd();//读取
               wr.Close();

               string aa = getcontent(responseText, "updateCall(\"", "\")");
               dt.Columns.Add("word");
               // biaocount runs again on every pass. Its result depends only on responseText, so it
               // gives the same number each time.
               for (int i = 0; i < biaocount(responseText, "this.txtBox.value%3D");i++)
               {
                   DataRow dr = dt.NewRow();
                   // Each row is the text of the i-th marker match, with %20 turned into spaces.
                   // A remaining % may start %uXXXX escapes, mixed with plain text.
                   string a = gethuan(getcontent(responseText, "this.txtBox.value%3D","%22%3E%3Ctd",i));
                   if (a.Contains("%"))
                   {
                       // Example: each "%u4E2D" becomes "4E2D" once its "%u" is removed. That is
                       // read as the bytes 4E 2D, which decode to one UTF-16 character; the text
                       // around the escapes stays as it is.
                       dr["word"] = Regex.Replace(a, "%u[0-9A-Fa-f]{4}", m => GetChsFromHex(delstr(m.Value, "%u")));
                   }
                   else
                   {
                       dr["word"] = a;
                   }
                   dt.Rows.Add(dr);
               }          
           }
          
           catch (Exception)
           {
               // Callers must check for null: rows already added are discarded, so a failure on
               // the third suggestion loses the first two as well.
               dt = null;
           }
           return dt;
       }     

       #region 文字转UTF8

       /// <summary>
       /// Reads hex as digit pairs, one byte each, and decodes the bytes as big-endian UTF-16. For
       /// example, "00410042" gives bytes 00 41 00 42, which is "AB". Null throws
       /// ArgumentNullException, and a pair that isn't hex throws ArgumentException.
       /// </summary>
       public string GetChsFromHex(string hex)
       {
           if (hex == null) throw new ArgumentNullException("hex");
           if (hex.Length % 2 != 0)
           {
               hex += "20";//空格
           }
           byte[] bytes = new byte[hex.Length / 2];
           for (int i = 0; i < bytes.Length; i++)
           {
               try
               {
                   bytes[i] = byte.Parse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
               }
               catch
               {
                   throw new ArgumentException("hex is not a valid hex number!", "hex");
               }
           }
           return Encoding.BigEndianUnicode.GetString(bytes);
       }
       #endregion

       /// <summary>
       /// Returns the text from just after the first substrcontent up to two characters before the
       /// first biao after it; when biao isn't found, i goes negative and null is returned.
       /// </summary>
       private string getcontent(string str, string substrcontent, string biao)
       {
           int i = str.IndexOf(biao, str.IndexOf(substrcontent)+substrcontent.Length) - 2;
           if (i < 0)
           {
               return null;
           }
           int j = str.IndexOf(substrcontent) + substrcontent.Length;
           if (j < 0)
           {
               return null;
           }
           //截取字符串
           return str.Substring(j, i - j);
       }
       /// <summary>
       /// Returns the text between the i-th occurrence (from 0) of substrcontent and the next biao.
       /// For str "AxB AyB", substrcontent "A", biao "B" and i = 1, the first pass gives "x" and
       /// the second finds A at 4 and B at 6, giving "y". If a match is missing, IndexOf returns -1
       /// and Substring throws, which getTishi turns into null.
       /// </summary>
       private string getcontent(string str, string substrcontent, string biao,int i)
       {
           string istr = null;//判断备用变量
           int m = 0;
           int i1 = 0;
           int j = 0;
           int i2 = 0;
           while (m != i + 1)
           {
               i2 = str.IndexOf(substrcontent, i2);
               i1 = str.IndexOf(biao,i2+ substrcontent.Length);
               j = i2 + substrcontent.Length ;
               istr = str.Substring(j, i1 -j);
               i2 = i2 + biao.Length;
               m++;
           }
           return istr;
       }

       //有多少个
       private int biaocount(string str,string biao)
       {
           // Counts occurrences of biao, stepping past each one by its length, and stops at four.
           // Ten matches give 4, two give 2 and none gives 0, since count is raised once more on
           // the stopping pass before 1 is subtracted. A null str gives 0.
           int i = 0;
           int count = 0;
           bool bo = true;
           if (str==null)
           {
               return 0;
           }
       while (bo)
       {
           i = str.IndexOf(biao, i);
           if (i==-1||count==4)
           {
               bo = false;
           }
           i = i + biao.Length;
           count++;
       }
           return count-1;

       }      

       private string gethuan(string str)
       { return str.Replace("%20", " "); }

       private string delstr(string str,string strcontent)
       {
           return str.Replace(strcontent, "");
       }


       #region  读取文本文件
       string readtxt()
       {
           FileStream aFile = new FileStream(@"youdao.txt", FileMode.Open);        //列出文本
           StreamReader sr = new StreamReader(aFile, Encoding.GetEncoding("GB2312"));
           string str = sr.ReadToEnd();
           aFile.Close();
           sr.Close(); sr.Dispose(); aFile.Dispose();
           return str;
       }

       #endregion
    }
}
