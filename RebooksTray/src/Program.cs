/*
 * Runs the app as a tray icon with no main window. Main takes a named mutex so that only the first
 * instance starts, builds the tray menu, opens the shared-memory object, and runs a message loop
 * that ends when Exit calls Application.Exit. The menu handlers start and stop the two services
 * through ComFuncs and open the setup, search, suggestion, licence, help and about windows. They
 * keep two groups in opposite enabled states: Stop, Search, License and Suggestion while the
 * service runs, and Start and Setup while it is stopped. Static fields keep the menu items, the
 * shared-memory object and the reused search and suggestion forms for the life of the process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Threading;
using System.Drawing;
using RebooksTray.Forms;
using RebooksTray;





namespace RebooksTray
{
    static class Program
    {
         /// <summary>
         /// Held in a static field for the whole run so the mutex stays referenced; the first
         /// instance creates it with initial ownership.
         /// </summary>
         static Mutex m_Mutex;

         //Add System Tray
         static NotifyIcon m_NotifyIcon;
         static ContextMenu m_ContextMenu;
         static MenuItem m_mnItemStart;
         static MenuItem m_mnItemRebooks;
         static MenuItem m_mnItemStop;
         static MenuItem m_mnItemSetup;
         static MenuItem m_mnItemLicense;
         static MenuItem m_mnItemSearch;
         static MenuItem m_mnItemSuggest;
         static MenuItem m_mnItemVisitSite;
         static MenuItem m_mnItemHelpTopic;
         static MenuItem m_mnItemAbout;
         static MenuItem m_mnItemExit;

         /// <summary>
         /// Loaded from AppIcon.ico, a path relative to the current working directory, so starting
         /// from another folder makes the load throw.
         /// </summary>
         static Icon m_SoftIcon;

        [STAThread]
        static void Main()
        {
            //If there is the same application, exit
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool firstInstance;
            // firstInstance is false when another process already created a mutex of this name;
            // then only the warning below is shown and Main returns.
            m_Mutex = new System.Threading.Mutex(true, "MyApplicationMutex", out firstInstance);
            if (firstInstance)
            {
                //Initialize notify system tray icon
                InitializeNotifytrayicon(1000);
                // Run with no form keeps the message loop going without a window; it returns only
                // after Application.Exit in the Exit handler.
                Application.Run();

                // Hides the icon once the loop ends so it does not stay in the notification area
                // after the process exits.
                m_NotifyIcon.Visible = false;
            }else
            {
                MessageBox.Show("ReBooks is already running, see notify tray please.", "Rebooks", MessageBoxButtons.OK , MessageBoxIcon.Warning); 
            }
        }
    
    
        /// <summary>
        /// Sets up shared memory, the icon and the menu, shows the balloon for the given time
        /// unless it is 0, then sets the menu states from the current service state. It must run
        /// before any menu click, because m_mnItemStart_Click reads m_oShareMem.
        /// </summary>
        private static void InitializeNotifytrayicon( int iShowBalloonMilliseconds)
        {
          //initialize ShareMem
          if (m_oShareMem == null)
          {
            // The null check keeps a second call from creating and opening another shared-memory
            // object.
            m_oShareMem = new SHAREMEMUTILSLib.ShareMemObjClass();
            m_oShareMem.OpenShareMem();
            //wait for share memory initialize.
            System.Threading.Thread.Sleep(1000);
          }

          m_NotifyIcon = new NotifyIcon();
          m_ContextMenu = new ContextMenu();

          // Get the software icon
          m_SoftIcon = new Icon(@"AppIcon.ico");
          m_NotifyIcon.Icon = m_SoftIcon;

          //Init
          m_mnItemStart = new MenuItem();
          m_mnItemRebooks = new MenuItem();
          m_mnItemStop = new MenuItem();
          m_mnItemSetup = new MenuItem();
          m_mnItemLicense = new MenuItem();
          m_mnItemSearch = new MenuItem();
          m_mnItemSuggest = new MenuItem();
          m_mnItemHelpTopic = new MenuItem();
          m_mnItemVisitSite = new MenuItem();
          m_mnItemAbout = new MenuItem();
          m_mnItemExit = new MenuItem();

          //Init STart
          m_mnItemStart.Index = 0;
          m_mnItemStart.Text = "&Start";
          m_mnItemStart.Click += new EventHandler(m_mnItemStart_Click);

          m_mnItemRebooks.Index = 0;
          m_mnItemRebooks.Text = "&Rebooks";
          m_mnItemRebooks.Click += new EventHandler(m_mnItemRebooks_Click);

          m_mnItemStop.Index = 1;
          m_mnItemStop.Text = "S&top";
          m_mnItemStop.Click += new EventHandler(m_mnItemStop_Click);

          //SEarch
          m_mnItemSearch.Index = 2;
          m_mnItemSearch.Text = "Sear&ch";
          m_mnItemSearch.Click += new System.EventHandler(m_mnItemSearch_Click);

          m_mnItemSuggest.Index = 3;
          m_mnItemSuggest.Text = "Su&ggestion";
          m_mnItemSuggest.Click += new System.EventHandler(m_mnItemSuggest_Click);

          m_mnItemSetup.Index = 4;
          m_mnItemSetup.Text = "Set&up";
          m_mnItemSetup.Click += new System.EventHandler(m_mnItemSetup_Click);

          m_mnItemLicense.Index = 5;
          m_mnItemLicense.Text = "&License";
          m_mnItemLicense.Click += new System.EventHandler(m_mnItemLicense_Click);

          m_mnItemVisitSite.Index = 6;
          m_mnItemVisitSite.Text = "&Visit site";
          m_mnItemVisitSite.Click += new EventHandler(m_mnItemVisitSite_Click);

          m_mnItemHelpTopic.Index = 7;
          m_mnItemHelpTopic.Text = "&Help topic";
          m_mnItemHelpTopic.Click += new EventHandler(m_mnItemHelpTopic_Click);

          m_mnItemAbout.Index = 8;
          m_mnItemAbout.Text = "&About";
          m_mnItemAbout.Click += new EventHandler(m_mnItemAbout_Click);

          m_mnItemExit.Index = 9;
          m_mnItemExit.Text = "E&xit";
          m_mnItemExit.Click += new EventHandler(m_mnItemExit_Click);

          m_ContextMenu.MenuItems.AddRange(new MenuItem[] { m_mnItemStart, m_mnItemRebooks, m_mnItemStop, m_mnItemSearch, m_mnItemSuggest,
                                          m_mnItemSetup, m_mnItemLicense,m_mnItemVisitSite, m_mnItemHelpTopic, m_mnItemAbout, m_mnItemExit });

          m_NotifyIcon.Text = "Rebooks";
          m_NotifyIcon.ContextMenu = m_ContextMenu;
          m_NotifyIcon.Visible = true;
          m_NotifyIcon.Click += new EventHandler(m_NotifyIcon_Click);
          m_NotifyIcon.BalloonTipText = "Right click to take stating";
          m_NotifyIcon.BalloonTipTitle = "Rebooks tray";
          if (iShowBalloonMilliseconds != 0)
          {
            m_NotifyIcon.ShowBalloonTip(iShowBalloonMilliseconds);
          }
          // Starts in the stopped state; CheckServiceStt then switches to the running state when
          // ComFuncs.AutoCheckStt reports the service as available.
          m_mnItemStop.Enabled = m_mnItemSearch.Enabled = m_mnItemLicense.Enabled = m_mnItemSuggest.Enabled = false;
          m_mnItemStart.Enabled = m_mnItemSetup.Enabled = true;
          CheckServiceStt();
        }

    
    //Check service is running
        private static void CheckServiceStt()
        {
            //Check availible from directory rebooks.trl
            if (!ComFuncs.AutoCheckStt())
            {
                m_mnItemStop.Enabled = m_mnItemSearch.Enabled = m_mnItemLicense.Enabled = m_mnItemSuggest.Enabled = false;
                m_mnItemStart.Enabled = m_mnItemSetup.Enabled = true;
            }
            else
            {
                m_mnItemStop.Enabled = m_mnItemSearch.Enabled = m_mnItemLicense.Enabled = m_mnItemSuggest.Enabled = true;
                m_mnItemStart.Enabled = m_mnItemSetup.Enabled = false;
            }
        }

        private static void m_NotifyIcon_Click(Object Sender, EventArgs e)
        {
        }

        /// <summary>
        /// IsConfigDocument is called here but its result is ignored, so the modal setup form opens
        /// either way.
        /// </summary>
        static void m_mnItemSetup_Click(Object Sender, EventArgs e)
        {
          ComFuncs.IsConfigDocument();
          Rmdtrayform frm_setup = new Rmdtrayform();
          frm_setup.ShowDialog(); 
        }

        static SHAREMEMUTILSLib.IShareMemObj m_oShareMem = null;
        /// <summary>
        /// The search form is kept between clicks so the same window is shown again rather than a
        /// new one each time.
        /// </summary>
        static RebooksTray.Forms.Rebooks m_oMySearchForm = null;

        static void m_mnItemSearch_Click(Object Sender, EventArgs e)
        {
          if (m_oMySearchForm == null)
          {
            m_oMySearchForm = new RebooksTray.Forms.Rebooks();
          }
          try
          {
            // The menu items are passed by ref, so the form can reach, and even replace, the
            // tray's menu item fields.
            m_oMySearchForm.ShowWithMenus(ref m_mnItemStart, ref m_mnItemRebooks, ref m_mnItemStop, ref m_mnItemSetup,
                                  ref m_mnItemLicense, ref m_mnItemSearch, ref m_mnItemSuggest);
          }
          catch
          {
            // If showing the kept form throws, as it does for a form already closed and disposed,
            // a new form is built and shown instead.
            m_oMySearchForm = new RebooksTray.Forms.Rebooks();
            m_oMySearchForm.ShowWithMenus(ref m_mnItemStart, ref m_mnItemRebooks, ref m_mnItemStop, ref m_mnItemSetup,
                                  ref m_mnItemLicense, ref m_mnItemSearch, ref m_mnItemSuggest);
          }
          m_oMySearchForm.Activate();
        }
        static SuggestForm m_oMySuggestForm = null;
        static void m_mnItemSuggest_Click(Object Sender, EventArgs e)
        {
          if (m_oMySuggestForm == null)
          {
            m_oMySuggestForm = new SuggestForm();
          }
          try
          {
            m_oMySuggestForm.Show();
          }
          catch
          {
            // A modeless form closed by the user is disposed and Show on it throws, so a fresh
            // form replaces it here.
            m_oMySuggestForm = new SuggestForm();
            m_oMySuggestForm.Show();
          }

          m_oMySuggestForm.Activate();
        }
        static void m_mnItemExit_Click(Object Sender, EventArgs e)
        {
            // Stops the services before leaving; the stop handler does nothing when
            // IsConfigDocument is false.
            m_mnItemStop_Click(Sender, e);
            // Ends the Application.Run loop in Main, which then hides the tray icon.
            Application.Exit();
        }

        static void m_mnItemStart_Click(Object Sender, EventArgs e)
        {
          // Without a config document, Start offers to create one instead and changes no menu
          // state.
          if(ComFuncs.IsConfigDocument())
          {
            // The menus switch to the running state before either service is started.
            m_mnItemStop.Enabled = m_mnItemSearch.Enabled = m_mnItemLicense.Enabled = m_mnItemSuggest.Enabled = true;
            m_mnItemStart.Enabled = m_mnItemSetup.Enabled = false;

            //Start service
            ComFuncs.StartService(ComFuncs.m_ExtractService, ComFuncs.m_ExtractService);

            //wait extract services up
            System.Threading.Thread.Sleep(5000);
            //Start Engine service
            ComFuncs.StartService(ComFuncs.m_EngineService, ComFuncs.m_EngineService);

            //Check it
            int iCount = 5;
            // After both starts, the shared-memory SuggestStt flag is polled: while it is 0 the
            // handler sleeps 5 s, at most five times (iCount 5 down to 0), so it can hold the UI
            // thread about 25 s beyond the earlier 5 s wait. It returns the same way whether or
            // not the flag was ever set.
            ConstDefines.DetectCrrDocument();
            while ((m_oShareMem.SuggestStt == 0))
            {
              if (iCount == 0)
              {
                return;
              }
              iCount--;
              System.Threading.Thread.Sleep(5000);
            }
          }
          else
          {
            //Create new 
            ComFuncs.ShowCreateDefaultDoc();
          }
        }

        static void m_mnItemRebooks_Click(Object Sender, EventArgs e)
        {
            if (ComFuncs.IsConfigDocument())
            {
                // Unlike the Search item, this opens a new form on every click and keeps no
                // reference to it.
                RebooksTray.Forms.Rebooks frm_rebooks = new RebooksTray.Forms.Rebooks();
                frm_rebooks.ShowWithMenus(ref m_mnItemStart, ref m_mnItemRebooks, ref m_mnItemStop, ref m_mnItemSetup,
                                  ref m_mnItemLicense, ref m_mnItemSearch, ref m_mnItemSuggest);
            }else
            {
                //Create new 
                ComFuncs.ShowCreateDefaultDoc();
            }
        }

        /// <summary>
        /// Stops the engine first and the extract service 5 s later, the reverse of the order used
        /// by the start handler.
        /// </summary>
        static void m_mnItemStop_Click(Object Sender, EventArgs e)
        {
            if(ComFuncs.IsConfigDocument())
            {
                m_mnItemStop.Enabled = m_mnItemSearch.Enabled = m_mnItemLicense.Enabled = m_mnItemSuggest.Enabled = false;
                m_mnItemStart.Enabled = m_mnItemSetup.Enabled = true;
                //Stop service
                ComFuncs.StopService(ComFuncs.m_EngineService);
                
                //wait extract services up
                System.Threading.Thread.Sleep(5000);
                ComFuncs.StopService(ComFuncs.m_ExtractService);
            }
        }

        /// <summary>
        /// Passes the current service state so the licence form knows whether the service is
        /// running.
        /// </summary>
        static void m_mnItemLicense_Click(Object Sender, EventArgs e)
        {
             //Check sercie stt and Modify License
             ComFuncs.ViewLicenseForm(ComFuncs.AutoCheckStt());
        }

        static void m_mnItemVisitSite_Click(Object Sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(ComFuncs.GetShellStartInfo(ConstDefines.m_VisitSiteUri));

        }

        static void m_mnItemHelpTopic_Click(Object Sender, EventArgs e)
        {
            // If starting the PDF help throws, for instance because the file is missing or has no
            // handler, the CHM help is tried; a failure there is not caught.
            try
            {
                System.Diagnostics.Process.Start(ComFuncs.GetShellStartInfo("Zenderia-Rebooks help.pdf"));
            }
            catch
            {
                System.Diagnostics.Process.Start(ComFuncs.GetShellStartInfo("Rymrebookshelp.chm"));
            }
        }

        static void m_mnItemAbout_Click(Object Sender, EventArgs e)
        {
            AboutForm about_form = new AboutForm();
            about_form.ShowDialog();
        }
    }

}
