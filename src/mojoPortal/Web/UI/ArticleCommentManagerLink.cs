/*
 * Renders a link to the article comment manager page. It is shown only to signed-in users who are
 * admins, content admins or content publishers and who signed in through forms authentication.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using mojoPortal.Business.WebHelpers;
using mojoPortal.Web;

namespace mojoPortal.Web.UI
{
    public class ArticleCommentManagerLink : WebControl
    {
        bool renderAsListItem = false;
        public bool RenderAsListItem
        {
            get { return renderAsListItem; }
            set { renderAsListItem = value; }
        }

        private string listItemCSS = "topnavitem";
        public string ListItemCss
        {
            get { return listItemCSS; }
            set { listItemCSS = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Hides the control for anonymous requests. Render repeats this check and adds the
            // role and authentication-type checks.
            this.Visible = (Page.Request.IsAuthenticated) ;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (HttpContext.Current == null)
            {
                // Without an HTTP context, as in a designer, only the control ID in brackets is
                // written.
                writer.Write("[" + this.ID + "]");
                return;
            }
            if (!Page.Request.IsAuthenticated || (!mojoPortal.Business.WebHelpers.WebUser.IsAdminOrContentAdminOrContentPublisher)){ return; } //only show if user is authenticated and an admin, content admin or publisher
            if (this.Context.User.Identity.AuthenticationType != "Forms"){ return; }
            
            if (renderAsListItem)
            {
                writer.WriteBeginTag("li");
                writer.WriteAttribute("class", listItemCSS);
                writer.Write(HtmlTextWriter.TagRightChar);
            }

            // Built from the relative site root, then passed through ResolveUrl before being
            // written as the href.
            string commentCntLink = SiteUtils.GetRelativeNavigationSiteRoot() + "/Article/CommentManager.aspx";
            
            // Falls back to the sitelink class when none is set. The assignment stays on the
            // control after rendering.
            if (this.CssClass.Length == 0) { this.CssClass = "sitelink"; }

            writer.WriteBeginTag("a");
            writer.WriteAttribute("class", this.CssClass);
            writer.WriteAttribute("href", this.Page.ResolveUrl(commentCntLink));
           
            writer.Write(HtmlTextWriter.TagRightChar);
            // The link text comes from the ControlsModuleResource string and is HTML-encoded
            // before it is written.
            writer.WriteEncodedText(Resources.ControlsModuleResource.ArticleCommentManagerLink);
            writer.WriteEndTag("a");

            if (renderAsListItem) writer.WriteEndTag("li");

        }

    }
}
