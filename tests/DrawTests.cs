/*
 * Drives the Draw form without showing it. Reflection reads the form's private fields and calls
 * the controls' protected On* methods, so handlers run as if the user had acted. Each test then
 * checks the rich text box, result.txt or the error provider. A file is loaded first by choosing
 * it in the form's open dialog.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DrawTests
{
    public class DrawTests
    {
        /// <summary>
        /// Three names, so a count of 3 is the largest valid draw and 4 is out of range.
        /// </summary>
        static readonly string[] Names = { "张三", "李四", "王五" };

        /// <summary>
        /// Looks up a non-public instance field declared on Draw.Draw; a misspelled name makes
        /// GetField return null and the call throws.
        /// </summary>
        static object Field(Form form, string name) =>
            typeof(Draw.Draw).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Finds a non-public method on the control's runtime type, such as OnClick, and invokes it
        /// with the given event args.
        /// </summary>
        static void Raise(object control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

        /// <summary>
        /// A fresh random directory per call keeps tests from sharing names.txt or result.txt.
        /// </summary>
        static string TempDir() =>
            Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        // Chooses the file in the form's open dialog, as the user's OK in it does.
        static Form Open(string path)
        {
            var form = new Draw.Draw();
            var dialog = (OpenFileDialog)Field(form, "openFileDialog");
            dialog.FileName = path;
            // A CancelEventArgs that is not cancelled fires FileOk, which is where the form reads
            // the chosen file.
            Raise(dialog, "OnFileOk", new CancelEventArgs());
            return form;
        }

        static Form OpenNames(string dir)
        {
            string path = Path.Combine(dir, "names.txt");
            // One name per line, encoded as GB2312.
            File.WriteAllLines(path, Names, Encoding.GetEncoding("gb2312"));
            return Open(path);
        }

        [Fact]
        public void OpenFileLoadsNamesOrReportsFailure()
        {
            // The three written lines should be reported as a count of 3.
            Assert.Contains("文件读取成功,实验室共有3人。", OpenNames(TempDir()).Controls["richTextBox"].Text);

            string missing = Path.Combine(TempDir(), "missing.txt");
            Assert.Contains("Read file " + missing + " failed!", Open(missing).Controls["richTextBox"].Text);
        }

        [Fact]
        public void DrawShowsDistinctNamesAndAppendsThemToResult()
        {
            string dir = TempDir();
            Form form = OpenNames(dir);
            Control box = form.Controls["richTextBox"], button = form.Controls["btnDraw"];
            string cwd = Directory.GetCurrentDirectory();
            // result.txt is read by a relative path, so the working directory is moved to the temp
            // folder; finally restores it because it is process-wide.
            Directory.SetCurrentDirectory(dir);
            try
            {
                form.Controls["textBoxNum"].Text = "2";
                Raise(button, "OnClick", EventArgs.Empty);
                // Blank lines are dropped before the drawn names are compared.
                string[] shown = ((RichTextBox)box).Lines.Where(line => line != "").ToArray();
                Assert.Equal(2, shown.Distinct().Count());
                Assert.Subset(Names.ToHashSet(), shown.ToHashSet());
                string date = DateTime.Now.ToShortDateString();
                // Each result line is a name, a space and the short date, in the order shown.
                Assert.Equal(shown.Select(name => name + " " + date), File.ReadAllLines("result.txt"));

                // Four exceeds the three loaded names, so the box shows only the error text and
                // result.txt keeps its two lines.
                form.Controls["textBoxNum"].Text = "4";
                Raise(button, "OnClick", EventArgs.Empty);
                Assert.Equal("人数设置出错,请重新输入!", box.Text);
                Assert.Equal(2, File.ReadAllLines("result.txt").Length);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void CountBoxTakesOnlyDigitsAndBackspace()
        {
            Control box = new Draw.Draw().Controls["textBoxNum"];
            // Char 8 is backspace; only 'a' should be marked handled, which rejects it.
            foreach (char key in new[] { '5', (char)8, 'a' })
            {
                var e = new KeyPressEventArgs(key);
                Raise(box, "OnKeyPress", e);
                Assert.Equal(key == 'a', e.Handled);
            }
        }

        [Fact]
        public void LeavingCountBoxMarksCountOutOfRange()
        {
            Form form = OpenNames(TempDir());
            Control box = form.Controls["textBoxNum"];
            var errorProvider = (ErrorProvider)Field(form, "errorProvider");

            // Four is beyond the three names and sets an error; three clears it to an empty
            // string.
            box.Text = "4";
            Raise(box, "OnValidated", EventArgs.Empty);
            Assert.Equal("超出范围", errorProvider.GetError(box));

            box.Text = "3";
            Raise(box, "OnValidated", EventArgs.Empty);
            Assert.Equal("", errorProvider.GetError(box));
        }
    }
}
