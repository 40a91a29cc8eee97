// Stand-in for the part of ServiceStack.Interfaces that 013's request DTOs use (the package is not
// served here): the route and API attributes and the return-type marker interfaces.
using System;
using System.IO;

namespace ServiceStack
{
    /// <summary>
    /// A route a request DTO is served on: the path, and the verbs as a comma-separated list
    /// (none: every verb).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path)
            : this(path, null)
        {
        }

        public RouteAttribute(string path, string verbs)
        {
            Path = path;
            Verbs = verbs;
        }

        public string Path { get; set; }

        public string Verbs { get; set; }

        public string Summary { get; set; }
    }

    /// <summary>
    /// Describes the service a request DTO belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    public class ApiAttribute : Attribute
    {
        public ApiAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; set; }
    }

    /// <summary>A request DTO that has a reply.</summary>
    public interface IReturn
    {
    }

    /// <summary>A request DTO whose reply is a <typeparamref name="T"/>.</summary>
    public interface IReturn<T> : IReturn
    {
    }

    /// <summary>A request DTO with no reply body.</summary>
    public interface IReturnVoid : IReturn
    {
    }
}

namespace ServiceStack.Web
{
    /// <summary>A request DTO that receives the raw request body instead of deserialized fields.</summary>
    public interface IRequiresRequestStream
    {
        Stream RequestStream { get; set; }
    }
}
