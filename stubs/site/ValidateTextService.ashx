<%-- Stand-in for the ValidateText service: answers the dialog's post. --%>
<%@ WebHandler Language="C#" Class="ValidateTextService" %>
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Web;

public class ValidateTextService : IHttpHandler
{
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        NameValueCollection form = context.Request.Form;
        if (string.IsNullOrEmpty(form["UserName"]) || string.IsNullOrEmpty(form["UserPassword"]))
        {
            context.Response.StatusCode = 401;
            context.Response.Write("Login failed");
            return;
        }
        string text = HttpUtility.HtmlDecode(Regex.Replace(form["RawText"], "<[^>]*>", " ")).Trim();
        context.Response.Write(HttpUtility.HtmlEncode(string.Format("{0}: {1} {2}, {3} words", form["UserName"], form["ApplicationName"], form["ApplicationVersion"], Regex.Matches(text, @"\S+").Count)) + "<p>" + HttpUtility.HtmlEncode(text));
    }
}
