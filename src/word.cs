/*
 * Returns six words picked at random, three from each built-in list, interleaved English, Chinese,
 * English and so on. Both arrays are copied into lists, and each pick is removed from its list, so
 * one call never reuses an array entry. Cword holds some strings twice, such as "淡定", so the same
 * Chinese text can still repeat.
 */
using System;
using System.Collections.Generic;
 



namespace WindowsFormsApplication1
{
    public class word
    {

        public string[] getword()
        {
            string[] str = new string[6];
            List<string> ewords = new List<string>();
            List<string> cwords = new List<string>();
            Random r = new Random();
            int index = 0;

            for (int i = 0; i < Eword.Length;i++)
            {
                ewords.Add(Eword[i]);
            }

            for (int i = 0; i < Cword.Length; i++)
            {
                cwords.Add(Cword[i]);
            }

            // Pass i writes index 2i with an English word and 2i+1 with a Chinese one, so pass 2
            // fills indices 4 and 5; each array needs at least three entries.
            for (int i = 0; i < 3;i++ )
            {
                // Next's upper bound is exclusive, so index is always valid for the shrinking list.
                index = r.Next(0, ewords.Count);
                str[i * 2] = ewords[index];
                ewords.RemoveAt(index);

                index = r.Next(0, cwords.Count);
                str[i*2+1] = cwords[index];
                cwords.RemoveAt(index);
            }
            return str;
        }

        #region 英文，中文单词

        string[] Eword = new string[] {"pretense","descent","conquer","framework"
,"great","confidential","beast","monkey"
,"jewel","persuasion","obedience","good"
,"get","action","result","have"
,"after","other","usually","think"
,"before","decide","choice","will"
,"could","next","election","both"
,"solved","people","person","something"
,"how","problem","controls","cold"
,"fact","orcal","war","paper"
,"table","foot","back","red"
,"mean","because","green","stop"
,"train","form","white","do"
,"used","first","blood","start"
,"you","make","take","talk"
,"what","enjoy","else","thing"
,"replace","with","fixed","paid"
,"was","office","happy","woman"};

        string[] Cword = new string[] { "气愤","觉得","思考","厌恶","思想"
,"中学","物理","过程","上面","前方"
,"枯萎","发芽","结果","恼火","淡定"
,"尴尬","词赋","资源","色板","浏览"
,"阿姨","站着","头疼","仍然","威望"
,"考试","尼玛","目的","武器","黄冈"
,"欧元","菜鸟","性能","只能","说明"
,"淡定","可口","佛祖","我日","偶然"
,"性能","股票","回家","蝴蝶","打牌"
,"自暴自弃","猥琐","和蔼","自助","偶尔"
,"流浪","监控","次日","两年","；捏碎"
,"存储","方法","搜索","谷歌","头疼"
,"通过","广告","光辉","超越","名称"
,"不错","买菜","大道","宿舍","夫妇"
,"魏巍","乖乖","耳光","，刚来","毛病"
,"绿卡","木门","施工","共享","观念"
,"围观","乱码","细节"};


        #endregion
    }
}
