// Stand-in for HttpRuntime.WebObjectActivator, which Mono's System.Web lacks. The generated page
// class asks it for each control; with no activator (null) it creates the control itself.
// In the global namespace, so that the generated code sees it from every namespace.
public static class WebObjectActivatorExtension
{
    extension(System.Web.HttpRuntime)
    {
        public static System.IServiceProvider WebObjectActivator => null;
    }
}
