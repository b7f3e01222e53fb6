<%@ Application Language="C#" %>
<%@ Import Namespace="System.Threading" %>
<script runat="server">
    // Host fix for Mono 6.8: after Response.Redirect has ended a page, the page resets the thread
    // abort, yet Mono often leaves it requested, and now and then it broke the next request on that
    // thread ("Unable to reset abort", or a page that found no session). A requested abort is
    // raised at the end of a catch block: it is taken here, before the request ends.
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
