/*
 * Loads a list of names from a text file, one per line, then draws a requested number of distinct
 * names at random, shows them, and appends them with the date to a results file. The name list is
 * shared state: the file-dialog handler fills it, and both the draw button and the count check
 * read its size, so a file must be loaded before any draw can succeed. The count box accepts only
 * digit and backspace keystrokes and is flagged when its value falls outside 1 to the number of
 * names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace Draw
{
    public partial class Draw : Form
    {
        /// <summary>
        /// Filled only by openFileDialog_FileOk; each line of the file is one entry, blank lines
        /// included.
        /// </summary>
        private List<String> peopleName = new List<string>();
        /// <summary>
        /// Overwritten on every draw by the parse of the count box, so this starting value is never
        /// used for a draw.
        /// </summary>
        private int selectNum = 2;
        public Draw()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 打开人名列表文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string filePath = openFileDialog.FileName;
            // Cleared before reading so that loading a second file replaces the names rather than
            // adding to them.
            peopleName.Clear();
            try
            {
                using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding("gb2312")))
                {
                    String readLineStr;
                    while ((readLineStr = sr.ReadLine()) != null)
                    {
                        peopleName.Add(readLineStr);
                    }
                }


            }
            catch (System.Exception ex)
            {
                // The box is not cleared on failure, so the error text follows whatever was shown
                // before.
                richTextBox.AppendText("Read file " + filePath + " failed!" + "\n");
                richTextBox.AppendText(ex.Message);
                return;
            }
            this.richTextBox.Clear();
            this.richTextBox.AppendText("文件读取成功,实验室共有" + peopleName.Count + "人。" + "\n");
        }
        /// <summary>
        /// 打开文件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFile_Click(object sender, EventArgs e)
        {
            // Showing the dialog does not load anything itself; choosing a file raises FileOk,
            // which reads the names.
            this.openFileDialog.InitialDirectory = Application.StartupPath;
            this.openFileDialog.Filter = "文本文件(*.txt)|*.txt";
            openFileDialog.ShowDialog();  //打开文件对话框

        }

        /// <summary>
        /// 产生指定数量的随机不重复人名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDraw_Click(object sender, EventArgs e)
        {
            richTextBox.Clear();
            
            List<int> selectedIndexes = new List<int>();
            // A failed parse, such as an empty box, sets selectNum to 0, which the range check
            // below rejects.
            Int32.TryParse(textBoxNum.Text, out selectNum);

            // Requiring a count no larger than the list guarantees enough distinct indexes exist,
            // so the loop below ends.
            if (selectNum > 0&&selectNum<=peopleName.Count )
            {
                while (selectedIndexes.Count < selectNum)
                {
                    // A new generator is seeded from the clock on each pass; the 10 ms sleep moves
                    // the clock by 100000 ticks so the next seed differs. Drawing 3 of 5 names
                    // takes at least 3 passes, plus one more for each repeated index.
                    Random rd = new Random(unchecked((int)DateTime.Now.Ticks)); //利用时间来作为随机数种子
                    Thread.Sleep(10);
                    int tempNum = rd.Next(0, peopleName.Count);
                    if (!selectedIndexes.Contains(tempNum))
                    {
                        selectedIndexes.Add(tempNum);
                    }
                }
                for (int i = 0; i < selectNum; i++)
                {

                    
                    richTextBox.AppendText(peopleName[selectedIndexes[i]] + "\n");
                }
                // A relative name, so the file lands in the process's current directory; opening
                // with append set to true keeps earlier draws.
                string statInfoFileName = "result.txt";
                try
                {
                    using (StreamWriter sw = new StreamWriter(statInfoFileName, true,Encoding.UTF8))
                    {
                        for (int i = 0; i < selectNum; i++)
                        {
                            sw.WriteLine(peopleName[selectedIndexes[i]] + " " + DateTime.Now.ToShortDateString());
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    richTextBox.AppendText("Write to file " + statInfoFileName + " failed!" + "\n");
                    richTextBox.AppendText(ex.Message);
                }
            }
            else 
                richTextBox.AppendText("人数设置出错,请重新输入!");
        }

        /// <summary>
        /// 限制输入的字符为0~9
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace; every other non-digit key is swallowed by setting Handled.
            if (e.KeyChar != (char)8)   //key（8）为删除键，允许输入
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                    e.Handled = true;

            }
        }
        /// <summary>
        /// 异常处理：验证输入的数字是否合理;给出错误提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxNum_Validated(object sender, EventArgs e)
        {
            int num;
            Int32.TryParse(((TextBox)sender).Text, out num);
            // Until a file is loaded the count is 0, so every value, including the default 2, is
            // flagged.
            if (num <= 0 || num > peopleName.Count)
            {
                this.errorProvider.SetError((TextBox)sender, "超出范围");
            }else
                this.errorProvider.SetError((TextBox)sender, null);
        }
    }
}
