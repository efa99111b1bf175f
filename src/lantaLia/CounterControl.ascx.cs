/*
 * Shows a visitor count inside the controls module, with header and footer text taken from the
 * shared configuration. The stored count is incremented once per session and read on every load,
 * both through DBUtilities.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.Common;
using zalvaRel;

namespace lantaLia
{
    public class CounterControls : System.Web.UI.UserControl
	{
        protected Label lblHeader;
        protected Label lblVisitor;
        protected Label lblFooter;
		
		#region Public Properties
		
      /// <summary>
      /// Holds an empty configuration until the host module assigns its own, which has to happen
      /// before Load for the settings to apply.
      /// </summary>
      ControlsModuleConfiguration config=new ControlsModuleConfiguration();
      public ControlsModuleConfiguration Config
      {
        get { return config; }
        set { config = value; }
      }
    string imageSiteRoot = string.Empty;
    public string ImageSiteRoot
    {
      get { return imageSiteRoot; }
      set { imageSiteRoot = value; }
    }
		#endregion
		
		#region Event Handlers

         override protected void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.Load += new System.EventHandler(Page_Load);
            // do not let the controls in the shell emit viewstate
            this.EnableViewState = false;
            
        }

		protected void Page_Load(object sender, System.EventArgs e)
		{
			PopulateLabels();
			PopulateControls();
		}

		#endregion
		
		#region Private Methods

		private void PopulateControls()
		{
            DBUtilities tool = new DBUtilities();
            // The session entry only marks that this session has already been counted. Reloads in
            // the same session read the count without incrementing it.
            if (Session["counter"] == null)
            {
                Session["counter"] = 1;
                tool.UpdateCounter();
            }
            // Passes the configured digit count, image flag and image root. With a default
            // configuration, the arguments are 9, false and an empty root.
            lblVisitor.Text = tool.GetCounter(config.NumberDisplay, config.UseImage,ImageSiteRoot);
		}

		private void PopulateLabels()
		{
            lblHeader.Text = config.HeaderText;
            lblFooter.Text = config.FooterText;
        }

		#endregion
}

}
