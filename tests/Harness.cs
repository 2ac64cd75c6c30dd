/*
 * Shared test plumbing: Ui runs every form action on one background STA thread, Driver opens the
 * real frmImages and works its controls by field name through reflection while a timer answers
 * modal dialogs, and FormTest resets the registry options, the database and a temporary folder
 * before each test and builds images, PDFs and xlsx index files. A test passes Ui.Run a lambda
 * that creates a Driver in a using block, so the form is made, driven and closed on that one
 * thread. A modal dialog blocks the click that showed it; the timer ticks inside that dialog's
 * message loop and closes it, which is what lets Click return.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LisImages;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// All form work runs on one STA thread: Mono's WinForms keeps a window on the thread that
    /// made it.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Unbounded queue of work for the single UI thread, taken in the order added.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>
        /// A static constructor runs once per process, so every test in the run shares this one
        /// thread.
        /// </summary>
        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // GetConsumingEnumerable blocks while the queue is empty, and nothing here
                // completes the queue, so the loop lasts as long as the process.
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            // WinForms needs a single-threaded apartment for its dialogs.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive once the tests are done.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Blocks the caller until the action has run on the UI thread, then rethrows its exception
        /// so xUnit reports a failed assertion as if it were thrown in the test. Calling Run from
        /// inside an action it runs would deadlock, since the one thread would wait on work queued
        /// behind itself.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            // Capture keeps the original stack trace of the failure.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>
    /// The real frmImages, shown, with a timer that reads and closes every message box and answers
    /// the folder dialog with PickFolder.
    /// </summary>
    public sealed class Driver : IDisposable
    {
        public readonly frmImages Form;
        /// <summary>
        /// Texts of the message boxes the timer closed, in order; OneMessage empties it.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Path the next folder dialog is answered with, read when the timer finds the dialog.
        /// </summary>
        public string PickFolder;
        private readonly System.Windows.Forms.Timer timer;

        public Driver()
        {
            // The timer starts before the form is created, so a message box raised while the form
            // loads is answered too.
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += AnswerDialogs;
            timer.Start();
            Form = new frmImages();
            // Show rather than ShowDialog so the constructor returns; DoEvents then lets the load
            // and pending messages run.
            Form.Show();
            Application.DoEvents();
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // ToList copies the list first, since closing a form changes OpenForms while it is
            // being walked.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // Any open form with a non-public instance field msgbox_text is treated as a
                // message box: its text is recorded and the form closed, which ends the modal call
                // that showed it.
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(open));
                    open.Close();
                }
                else if (open.GetType().Name == "DialogForm")
                {
                    // It is assumed the open dialog is the form's folderBrowser field; the path is
                    // set on it and its private OK button clicked, so the dialog returns as if the
                    // user chose that folder.
                    FolderBrowserDialog browser = Get<FolderBrowserDialog>("folderBrowser");
                    browser.SelectedPath = PickFolder;
                    ((Button)typeof(FolderBrowserDialog).GetField("okButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(browser)).PerformClick();
                }
            }
        }

        public T Get<T>(string name)
        {
            // Looks the field up by name, public or not; an unknown name makes GetField return
            // null and GetValue then throws, and a field of another type fails the cast.
            return (T)typeof(frmImages).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        /// <summary>Clicks a browse button and answers its folder dialog with the folder.</summary>
        public void Browse(string button, string folder)
        {
            // Set before the click because the dialog opens during Click and the timer reads
            // PickFolder then.
            PickFolder = folder;
            Click(button);
        }

        /// <summary>Brings the control's tab page to the front, as the user does before clicking.</summary>
        private T Reach<T>(string name) where T : Control
        {
            T control = Get<T>(name);
            // Walks every ancestor and selects each TabPage met in mainTabs; PerformClick only
            // clicks a button that can be selected, which a control on a hidden page cannot.
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage) Get<TabControl>("mainTabs").SelectedTab = (TabPage)parent;
            }
            return control;
        }

        public void Click(string button)
        {
            Reach<Button>(button).PerformClick();
            // Lets handlers posted by the click run before the test asserts.
            Application.DoEvents();
        }

        /// <summary>Clicks a radio button as the user does: it is checked and raises Click.</summary>
        public void Choose(string radio)
        {
            Reach<RadioButton>(radio).PerformClick();
            Application.DoEvents();
        }

        public void Check(string box, bool value)
        {
            // Sets Checked directly, which raises CheckedChanged but not Click, and does not
            // switch tabs.
            Get<CheckBox>(box).Checked = value;
            Application.DoEvents();
        }

        public void Type(string box, string text)
        {
            // No DoEvents here: TextChanged handlers run during the assignment itself.
            Get<TextBox>(box).Text = text;
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        /// <summary>Picks an item of a combo box as the user does: SelectionChangeCommitted follows.</summary>
        public void Pick(string combo, string value)
        {
            ComboBox box = Get<ComboBox>(combo);
            // Setting SelectedValue does not raise SelectionChangeCommitted, which only a user's
            // pick raises, so it is invoked by reflection to run the form's handler for it.
            box.SelectedValue = value;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }

        public string[] Tabs()
        {
            // Names of the pages the tab control holds now, in order; pages the form removed do
            // not appear.
            return Get<TabControl>("mainTabs").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        public string OneMessage()
        {
            // Fails unless exactly one message arrived since the list was last cleared; clearing
            // it lets the next check start from none.
            Assert.Single(Messages);
            string message = Messages[0];
            Messages.Clear();
            return message;
        }

        public void Dispose()
        {
            // The timer stops before the form closes so no tick runs against a disposed form.
            timer.Stop();
            timer.Dispose();
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>
    /// What a test starts from: no saved options, no database, a fresh folder tree under /tmp.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected const string OptionsKey = @"SOFTWARE\LisImages\SQL";
        protected readonly string Root;
        /// <summary>
        /// The directory holding the program, without a trailing slash so the paths joined below
        /// get a single one.
        /// </summary>
        protected static readonly string StartupPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        protected FormTest()
        {
            // Removes the whole LisImages tree, not only the SQL subkey; false makes a missing
            // tree no error.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\LisImages", false);
            RemoveDatabase();
            // strMaXa is a static shared by every form in the process, so a commune code chosen in
            // one test would otherwise reach the next.
            MellazaImage.Components.GlobalDefining.strMaXa = "";
            // A new GUID per test keeps folder trees of different tests apart.
            Root = Path.Combine(Path.GetTempPath(), "lisimages-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
        }

        public virtual void Dispose()
        {
            Directory.Delete(Root, true);
        }

        protected static void Save(string name, object value)
        {
            // CreateSubKey opens the key or creates it, so saving works on a freshly cleared
            // registry.
            Registry.CurrentUser.CreateSubKey(OptionsKey).SetValue(name, value);
        }

        protected static string Saved(string name)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(OptionsKey);
            // Null when the key is missing; a missing value gives an empty string, since
            // Convert.ToString of null is empty, and a saved int comes back as its digits, such as
            // "1".
            return key == null ? null : Convert.ToString(key.GetValue(name));
        }

        /// <summary>Database\cesdata.mdb beside the program, made from stubs/cesdata.sql.</summary>
        protected static void CreateDatabase()
        {
            Directory.CreateDirectory(StartupPath + "/Database");
            // The file keeps the .mdb name but is an SQLite database, opened through
            // Mono.Data.Sqlite.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + StartupPath + "/Database/cesdata.mdb"))
            using (SqliteCommand command = connection.CreateCommand())
            {
                connection.Open();
                // The whole script is sent as one command text.
                command.CommandText = File.ReadAllText(StartupPath + "/cesdata.sql");
                command.ExecuteNonQuery();
            }
        }

        protected static void RemoveDatabase()
        {
            // Pooled connections can keep the database file open; clearing them first lets the
            // folder be deleted.
            SqliteConnection.ClearAllPools();
            if (Directory.Exists(StartupPath + "/Database")) Directory.Delete(StartupPath + "/Database", true);
        }

        protected string Folder(params string[] names)
        {
            // Root comes first, then each name as a nested folder; an existing folder is left as
            // it is, so calling twice with the same names is harmless.
            string path = Path.Combine(new[] { Root }.Concat(names).ToArray());
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>A small white page, in the format its extension names (JPEG, PNG, BMP, GIF, TIFF).</summary>
        protected static void Page(string folder, string name, int width = 62)
        {
            // The upper-cased pattern, such as *.JPG, is matched against each encoder's
            // semicolon-separated extension list, so a.jpg and b.JPG both find the JPEG encoder;
            // an extension no encoder lists makes First throw.
            string extension = "*" + Path.GetExtension(name).ToUpper();
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FilenameExtension.Split(';').Contains(extension));
            // 62 by 88 pixels unless a width is given; a different width gives a file with
            // different bytes.
            using (Bitmap page = new Bitmap(width, 88))
            using (Graphics graphics = Graphics.FromImage(page))
            using (FileStream stream = File.Create(Path.Combine(folder, name)))
            {
                graphics.Clear(Color.White);
                page.Save(stream, codec, null);
            }
        }

        protected static string[] Names(string folder, string pattern = "*")
        {
            return Directory.GetFiles(folder, pattern).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        /// <summary>A PDF with one page per size, in order (width, height in points).</summary>
        protected static void Pdf(string path, params float[][] pageSizes)
        {
            using (FileStream stream = File.Create(path))
            {
                // The first size opens the document, so at least one size is required.
                iTextSharp.text.Document document = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(pageSizes[0][0], pageSizes[0][1]));
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                foreach (float[] size in pageSizes)
                {
                    // Text is written on every page because iTextSharp emits no empty page, and
                    // NewPage does nothing while the current page is still empty; so the first
                    // pass stays on the opening page, which already has the first size.
                    document.SetPageSize(new iTextSharp.text.Rectangle(size[0], size[1]));
                    document.NewPage();
                    document.Add(new iTextSharp.text.Paragraph(size[0] + " x " + size[1]));
                }
                document.Close();
            }
        }

        /// <summary>dc.xlsx: Sheet1 with a header row, every cell text.</summary>
        protected static void Index(string path, params string[][] rows)
        {
            string ns = "http://schemas.openxmlformats.org/";
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Columns run from A by adding c to the letter, so rows go up to 26 cells;
                    // values go in unescaped, so each must already be valid XML text. Inline
                    // strings spare the package a shared strings part.
                    sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            // The smallest package a reader accepts here: content types, the package
            // relationships, the workbook, its relationships and the one sheet.
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns + "officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns + "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString()
            };
            // Create mode makes a new archive and throws if the path already exists.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (KeyValuePair<string, string> part in parts)
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                    {
                        // Each part gets the XML declaration in front; StreamWriter writes UTF-8
                        // by default, matching it.
                        writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + part.Value);
                    }
                }
            }
        }
    }
}
