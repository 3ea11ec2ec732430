/*
 * Handles three Form1 events: picking a language stores it in application settings and checks only
 * that menu item; closing the form closes the log, runs cleanup and exits; pasting a product key
 * into the first box validates it and spreads its five groups across the five key boxes.
 */
namespace _7Customizer
{
    using System;
    using System.Windows.Forms;
    using _7Customizer.Properties;

    public partial class Form1 : Form
    {
        private void language_Click(object sender, EventArgs e)
        {
            // Unchecks every item first so only the clicked one ends up checked; every drop-down
            // item must be a ToolStripMenuItem or the cast throws.
            for (int index = 0; index < this.languageToolStripMenuItem.DropDownItems.Count; index++)
                ((ToolStripMenuItem) this.languageToolStripMenuItem.DropDownItems[index]).Checked = false;

            if (((ToolStripMenuItem) sender).Name.Equals("7customizer"))
            {
                // The item named "7customizer" is stored as "0" rather than by its name.
                Settings.Default.lang = "0";
                Settings.Default.Save();
                ((ToolStripMenuItem) sender).Checked = true;
            }
            else
            {
                Settings.Default.lang = ((ToolStripMenuItem) sender).Name;
                Settings.Default.Save();
                ((ToolStripMenuItem) sender).Checked = true;
            }
        }

        private void formClosed(object sender, FormClosedEventArgs e)
        {
            if (this.log != null) this.log.Close();
            // Exceptions from cleanup are swallowed so Application.Exit still runs.
            try
            {
                this.cleanup();
            }
            catch (Exception)
            {
                // ignored
            }
            Application.Exit();
        }

        private void productPaste(object sender, EventArgs e)
        {
            var product = productKey1.Text.Trim();
            if (!validProductKey(product)) return;
            
            // A 29-character key has dashes, so groups start at 0, 6, 12, 18 and 24; a
            // 25-character key has groups at 0, 5, 10, 15 and 20.
            if (product.Length == 29)
            {
                productKey1.Text = product.Substring(0, 5).ToUpper();
                productKey2.Text = product.Substring(6, 5).ToUpper();
                productKey3.Text = product.Substring(12, 5).ToUpper();
                productKey4.Text = product.Substring(18, 5).ToUpper();
                productKey5.Text = product.Substring(24, 5).ToUpper();
            }
            else
            {
                productKey1.Text = product.Substring(0, 5).ToUpper();
                productKey2.Text = product.Substring(5, 5).ToUpper();
                productKey3.Text = product.Substring(10, 5).ToUpper();
                productKey4.Text = product.Substring(15, 5).ToUpper();
                productKey5.Text = product.Substring(20, 5).ToUpper();
            }
        }

        /// <summary>
        /// Checks only the length and the dash positions (5, 11, 17, 23), not which characters are
        /// used.
        /// </summary>
        private bool validProductKey(string s)
        {
            string str = s.Trim();
            if (str.Length == 29)
            {
                if (str[5] == '-' && str[11] == '-' && str[17] == '-' && str[23] == '-')
                {
                    return true;
                }
                return false;
            }
            return str.Length == 25;
        }

    }
}
