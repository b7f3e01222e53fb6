<%@ Application Language="C#" %>
<%@ Import Namespace="System.Threading" %>
<script runat="server">
    // Host fix for Mono 6.8: when Response.Redirect ends a page through a catch block (as the login
    // does), Mono's page resets the thread abort, yet the abort is often requested again afterwards
    // and, now and then, breaks the next request on that thread ("Unable to reset abort", or a page
    // that finds no session). A requested abort is raised at the end of a catch block: take it here.
    void Application_PostRequestHandlerExecute(object sender, EventArgs e)
    {
        if ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) == 0)
            return;
        try
        {
            try
            {
                throw new InvalidOperationException();
            }
            catch (InvalidOperationException)
            {
            }
        }
        catch (ThreadAbortException)
        {
            Thread.ResetAbort();
        }
    }
</script>
