/*
 * Shows the sample records in a grid and removes one when its row raises the Remove command. The
 * list lives in view state: the first load seeds it, and each removal filters it by id, stores it
 * back, rebinds the grid and queues a client-side Bootstrap dialog alert.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BootStrapConfirm
{
    public partial class ConfirmDemo : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip binding, so the grid is only rebound after a removal.
            if (!IsPostBack)
                gridbind();
        }
        protected void grdDemo_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "Remove")
            {
                LinkButton lnkdelete = (LinkButton)e.CommandSource;
                var detailId = lnkdelete.CommandArgument;
                List<Details> objDetail = (List<Details>)ViewState["Data"];
                // An id that matches no record removes nothing, and a non-numeric argument makes
                // Convert.ToInt32 throw.
                objDetail.RemoveAll(p => p.Id == Convert.ToInt32(detailId));
                ViewState["Data"] = objDetail;
                gridbind();
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "AlertBox", "BootstrapDialog.alert('رکورد با موفقیت حذف شد');", true);
            }
        }
        protected void gridbind()
        {
            // The list is seeded only when view state is empty, so removals persist across
            // postbacks.
            if (ViewState["Data"] == null)
            {
                Details objDetail = new Details();
                ViewState["Data"] = objDetail.GetDetails();
            }
            grdDemo.DataSource = ViewState["Data"];
            grdDemo.DataBind();
        }

        protected void grdDemo_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {

        }
    }
}
