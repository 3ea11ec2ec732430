/*
 * Handles the button that picks a Windows installation source: once the three tool paths are
 * filled in, it asks for a folder, expects sources\install.wim inside it and fills the images list
 * from that file. Each external tool runs through a small batch file written to the work folder,
 * which redirects the tool's output to a text or XML file that is then read back. The imagex XML
 * report is loaded into the shared xml document and split into parallel arrays of indices, display
 * names, names, architectures and edition IDs, matched to list rows by position. The shared fields
 * tw, tr, p and pInfo are reused at every step, and the relative work paths rely on the current
 * directory being currentDir. Any exception is logged and the application is told to exit.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Security.Principal;
using System.Xml;



namespace _7Customizer
{
    public partial class Form1 : Form
    {
              private void selectImagePathBtn_Click(object sender, EventArgs e)
        {
			
			// Every relative path below, such as work\testimagex.bat, resolves against the current
			// directory, so it is set to currentDir before anything is written or run.
			Directory.SetCurrentDirectory(currentDir);
            //start info collection
            try
            {
			// All three tool path boxes must be non-empty. The single & still evaluates every
			// check, and the result is the same as with &&. If any box is empty, only the message
			// in the else branch is shown.
			if(((txtImagexPath.Text.Length > 0) & (txtdismPath.Text.Length > 0)) & (txtOscdimg.Text.Length > 0))
			{
                DialogResult status = imageBrowseDialog.ShowDialog();
				if(status == DialogResult.OK)
				{
				log.WriteLine("Windows source path selected");
				 selectedPath = imageBrowseDialog.SelectedPath;
				 // installationRoot keeps the folder as chosen, while selectedPath goes on to name
				 // its sources subfolder.
				 installationRoot = selectedPath;
				// Only a separator is added when it is missing, so a drive root like D:\ gives
				// D:\sources and D:\win7 gives D:\win7\sources.
				if (selectedPath.EndsWith("\\"))
                {
                    selectedPath = selectedPath + "sources";
                }
                else
                {
                    selectedPath = selectedPath + "\\sources";
                }
                if (Directory.Exists(selectedPath))
                {
                    log.WriteLine("Sources folder found");
                    if (File.Exists(selectedPath + "\\install.wim"))
                    {
                        imagesList.Items.Clear();
                        FileInfo info = new FileInfo(selectedPath + "\\install.wim");
                        log.WriteLine("install.wim found");
                        // Integer division truncates twice, for example 3,000,000,000 bytes gives
                        // 2929687 and then 2861 MB.
                        log.WriteLine("install.wim size: " + info.Length / 1024 / 1024 + " MB");
                        // The batch file runs the configured imagex with no arguments and sends
                        // its output to testimagex.txt. The quotes keep paths with spaces intact.
                        tw = new StreamWriter("work\\testimagex.bat");
                        tw.WriteLine("\"" + imagexPath + "\">work\\testimagex.txt");
                        log.WriteLine("Added: \"" + imagexPath + "\">work\\testimagex.txt");
                        tw.Close();
                        // pInfo is shared and reused for all three runs, so FileName is set again
                        // each time, while the hidden-window settings are simply repeated.
                        pInfo.FileName = "work\\testimagex.bat";
                        pInfo.CreateNoWindow = true;
                        pInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        log.WriteLine("Testing imagex");
                        p = Process.Start(pInfo);
                        // Waiting for exit ensures the redirected output file is complete before
                        // it is checked and read.
                        p.WaitForExit();
                        log.WriteLine("Imagex result begin:");
                        if (File.Exists("work\\testimagex.txt"))
                        {
                            log.WriteLine("Imagex result file created.");
                            tr = File.OpenText("work\\testimagex.txt");
                            // The loop runs exactly five times whatever the file holds, so only
                            // the first five lines of the tool's output go to the log.
                            for (int i = 0; i < 5; i++)
                            {
                                log.WriteLine(tr.ReadLine());
                            }
                            log.WriteLine("Imagex result end.");
                            tr.Close();
                        }
                        else
                        {
                            log.WriteLine("Imagex result file was not created.");
                        }
                        
                        // Same probe as above for dism. Unlike imagex, a missing output file is
                        // passed over without a log line.
                        tw = new StreamWriter("work\\testdism.bat");
                        tw.WriteLine("\"" + dismPath + "\">work\\testdism.txt");
                        log.WriteLine("Added: \"" + dismPath + "\">work\\testdism.txt");
                        tw.Close();
                        pInfo.FileName = "work\\testdism.bat";
                        pInfo.CreateNoWindow = true;
                        pInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        log.WriteLine("Testing dism");
                        p = Process.Start(pInfo);
                        p.WaitForExit();
                        log.WriteLine("dism result begin:");
                        if (File.Exists("work\\testdism.txt"))
                        {
                            tr = File.OpenText("work\\testdism.txt");
                            for (int i = 0; i < 5; i++)
                            {
                                log.WriteLine(tr.ReadLine());
                            }
                            log.WriteLine("dism result end.");
                            tr.Close();
                        }

                        // Removing the last 7 characters drops "sources" and keeps the trailing
                        // separator, for example D:\win7\sources becomes D:\win7\.
                        txtImagePath.Text = selectedPath.Substring(0, selectedPath.Length - 7);

                        tw = new StreamWriter("work\\imageinfo.bat");
                        // The real query: imagex with /XML /info on install.wim, its report
                        // redirected to work\imagesinfo.xml for parsing below.
                        tw.WriteLine("\"" + imagexPath + "\"" + " /XML /info \"" + selectedPath + "\\install.wim\"" + ">work\\imagesinfo.xml");
                        log.WriteLine("added: \"" + imagexPath + "\"" + " /XML /info \"" + selectedPath + "\\install.wim\"" + ">work\\imagesinfo.xml");
                        tw.Close();
                        pInfo.FileName = "work\\imageinfo.bat";
                        pInfo.CreateNoWindow = true;
                        pInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        log.WriteLine("Starting imagex");
                        p = Process.Start(pInfo);
                        p.WaitForExit();

                        // This existence check builds its path from the executable's folder rather
                        // than the current directory, and it only logs. The file is opened below
                        // either way.
                        if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\work\\imagesinfo.xml"))
                        {
                            log.WriteLine("Imagex created imagesinfo.xml Successfully");
                        }

                        log.WriteLine("Reading images information from imagesinfo.xml");
                        // If imagex wrote no report, opening it throws and control goes to the
                        // catch block.
                        tr = File.OpenText("work\\imagesinfo.xml");
                        log.WriteLine("First 5 lines of imagesinfo.xml");
                        for (int i = 0; i < 5; i++)
                        {
                                log.WriteLine(tr.ReadLine());
                        }
                        tr.Close();
                        xml.Load("work\\imagesinfo.xml");
                        // GetElementsByTagName searches the whole document, so each IMAGE element
                        // yields one list row, in document order.
                        node = xml.GetElementsByTagName("IMAGE");
                        imagecount = node.Count;
                        // imagesIndices is sized to the image count, and its positions match the
                        // list rows.
                        imagesIndices = new string[imagecount];
                        log.WriteLine("Number of Available Images: " + imagecount);
                        log.WriteLine("Reading image indiceis");
                        for (int i = 0; i < imagecount; i++)
                        {
                            XmlAttributeCollection coll = node[i].Attributes;
                            
                            // The first attribute of each IMAGE element, whatever its name, is
                            // used as that image's index and becomes the row's first column.
                            imagesList.Items.Add(coll[0].Value);
                            imagesIndices[i] = coll[0].Value;
                        }



                        // A tag that is absent leaves its array empty, not as an earlier
                        // source filled it.
                        imagesDisplayNames = imagesNames = imagesArchs = imagesEdition = new string[0];
                        log.WriteLine("Reading image displaynames");
                        node = xml.GetElementsByTagName("DISPLAYNAME");
                        // Each tag is read only if present, and the values are stored in document
                        // order. Positions line up with list rows only when each IMAGE holds
                        // exactly one such element.
                        if (node.Count > 0)
                        {
                            imagesDisplayNames = new string[node.Count];
                            for (int i = 0; i < node.Count; i++)
                            {
                                imagesDisplayNames[i] = node[i].InnerText;
                            }
                        }


                        log.WriteLine("Reading image names");
                        node = xml.GetElementsByTagName("NAME");
                        if (node.Count > 0)
                        {
                            imagesNames = new string[node.Count];
                            for (int i = 0; i < node.Count; i++)
                            {
                                imagesNames[i] = node[i].InnerText;
                            }
                        }


                        log.WriteLine("Reading image architectures");
                        node = xml.GetElementsByTagName("ARCH");
                        if (node.Count > 0)
                        {
                            imagesArchs = new string[node.Count];
                            for (int i = 0; i < node.Count; i++)
                            {
                                imagesArchs[i] = node[i].InnerText;
                            }
                        }
                        // A report without display names leaves that column empty. Assumes the
                        // NAME and ARCH arrays have at least as many entries as there are rows.
                        // Otherwise indexing throws, and the catch block ends the application.
                        for (int i = 0; i < imagesList.Items.Count; i++)
                        {
                            imagesList.Items[i].SubItems.Add(i < imagesDisplayNames.Length ? imagesDisplayNames[i] : "");
                            imagesList.Items[i].SubItems.Add(imagesNames[i]);
                            // The ARCH codes are mapped as the code shows: "0" to x86, "9" to
                            // amd64, and any other value to "-".
                            if (imagesArchs[i].Equals("0"))
                            {
                                imagesList.Items[i].SubItems.Add("x86");
                            }
                            else if (imagesArchs[i].Equals("9"))
                            {
                                imagesList.Items[i].SubItems.Add("amd64");
                            }
                            else
                            {
                                imagesList.Items[i].SubItems.Add("-");
                            }
                        }

                        // EDITIONID is preferred. FLAGS is read only when no EDITIONID element
                        // exists at all. Each value is also added as a column on the row at the
                        // same index, so more values than rows would throw.
                        node = xml.GetElementsByTagName("EDITIONID");
                        if (node.Count > 0)
                        {
                            log.WriteLine("Reading image edition IDs - using EDITIONID");
                            imagesEdition = new string[node.Count];
                            for (int i = 0; i < node.Count; i++)
                            {
                                imagesEdition[i] = node[i].InnerText;
                                imagesList.Items[i].SubItems.Add(imagesEdition[i]);
                            }
                            
                        }
                        else
                        {
                            log.WriteLine("Reading image edition IDs - using FLAGS");
                            node = xml.GetElementsByTagName("FLAGS");
                            if (node.Count > 0)
                            {
                                imagesEdition = new string[node.Count];
                                for (int i = 0; i < node.Count; i++)
                                {
                                    imagesEdition[i] = node[i].InnerText;
                                    imagesList.Items[i].SubItems.Add(imagesEdition[i]);
                                }

                            }
                        }

                        


                        log.WriteLine("Available Images: Begin");
                        // Display names are logged if there are any, otherwise plain names. With
                        // neither, only the Begin and End markers appear.
                        if (imagesDisplayNames.Length > 0)
                        {
                            for (int i = 0; i < imagesDisplayNames.Length; i++)
                            {
                                log.WriteLine(imagesDisplayNames[i]);
                            }
                        }
                        else if (imagesNames.Length > 0)
                        {
                            for (int i = 0; i < imagesNames.Length; i++)
                            {
                                log.WriteLine(imagesNames[i]);
                            }
                        }
                        log.WriteLine("Available Images: End");
                        
                        log.WriteLine("Reading info finished");
                        // The image picker and start button are shown only after the whole read
                        // has succeeded.
                        selectImgLbl.Visible = true;
                        imagesList.Visible = true;
                        startBtn.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("This does not appear to be a valid Windows 7 Installation Source", "Error");
                    }
                }
                else
                {
                    MessageBox.Show("This does not appear to be a valid Windows 7 Installation Source", "Error");
                }
				}
			}
			else{MessageBox.Show("Set the path for Imagex, Dism and oscdimg First");}
            }
            catch (Exception ex)
            { 
                // The message and stack trace are written before the log is closed and prepareLog
                // is called.
                log.WriteLine("Unexpected Error: "+ ex.Message);
                log.WriteLine(ex.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }
			// The current directory is set back to currentDir after the dialog and the child
			// processes have run.
			Directory.SetCurrentDirectory(currentDir);
        }//selectImagePathBtn_Click end
    }
}
