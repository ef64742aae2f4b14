<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="BootStrapConfirm.ConfirmDemo" %>
<!DOCTYPE html>
<html dir="rtl">
<head>
    <meta charset="utf-8" />
    <title>حذف با تایید</title>
    <link href="node_modules/bootstrap/dist/css/bootstrap.min.css" rel="stylesheet" />
    <link href="node_modules/bootstrap3-dialog/dist/css/bootstrap-dialog.min.css" rel="stylesheet" />
    <script src="node_modules/jquery/dist/jquery.min.js"></script>
    <script src="node_modules/bootstrap/dist/js/bootstrap.min.js"></script>
    <script src="node_modules/bootstrap3-dialog/dist/js/bootstrap-dialog.min.js"></script>
    <script>
        function confirmDelete(link) {
            BootstrapDialog.confirm('آیا از حذف این رکورد مطمئن هستید؟', function (ok) {
                if (ok) location.href = link.href;
            });
            return false;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager runat="server" />
        <asp:GridView ID="grdDemo" runat="server" AutoGenerateColumns="false" CssClass="table"
            OnRowCommand="grdDemo_RowCommand" OnRowDeleting="grdDemo_RowDeleting">
            <Columns>
                <asp:BoundField DataField="Id" HeaderText="شناسه" />
                <asp:BoundField DataField="Name" HeaderText="نام" />
                <asp:BoundField DataField="City" HeaderText="شهر" />
                <asp:TemplateField>
                    <ItemTemplate>
                        <asp:LinkButton runat="server" Text="حذف" CommandName="Remove"
                            CommandArgument='<%# Eval("Id") %>' OnClientClick="return confirmDelete(this);" />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
