using System;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            menuStrip1.Renderer = new youdaoMenuStrip1();
            logoToolStripMenuItem.DropDown.Renderer = new youdaoMenuStrip();
            翻译类型ToolStripMenuItem.DropDown.Renderer = new youdaoMenuStrip2();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            showWords();
        }

        private void 换一组单词ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showWords();
        }

        private void showWords()
        {
            string[] words = new word().getword();
            Label[] labels = { label1, label2, label3, label4, label5, label6 };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = words[i];
            }
        }

        private void 翻译类型Item_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in 翻译类型ToolStripMenuItem.DropDownItems)
            {
                item.Checked = item == sender;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            // getTishi gives null on any failure.
            DataTable dt = new tishi().getTishi(textBox1.Text);
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    listBox1.Items.Add(row["word"]);
                }
            }
        }
    }
}
