// Stand-in for the .NET Framework's System.ServiceModel.Web (WebGet, WebInvoke), which no package serves:
// the two attributes with the members the SEAS contracts set. Without a REST binding they only carry their values.

namespace System.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute
    {
        public string UriTemplate { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebInvokeAttribute : Attribute
    {
        public string UriTemplate { get; set; }

        public string Method { get; set; }
    }
}
