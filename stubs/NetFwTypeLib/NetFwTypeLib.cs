// Stand-in for the Windows Firewall COM interop types (NetFwTypeLib).
// Declarations only: the members that Alvaro.Utils.Firewall calls. There is no COM under Mono, so
// Type.GetTypeFromProgID fails before any of these is used; NET_FW_ACTION_ comes from 001 by a link.
using System.Collections;

namespace NetFwTypeLib
{
    /// <summary>
    /// Takes the place of the interop marker that NET_FW_ACTION_.cs carries, so that the enum is an
    /// ordinary public type of this library (a type marked with the real attribute is treated as an
    /// embedded local type, which other assemblies cannot name).
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Enum)]
    public sealed class TypeIdentifierAttribute : System.Attribute
    {
        public TypeIdentifierAttribute(string scope, string identifier)
        {
        }
    }

    public enum NET_FW_SCOPE_
    {
        NET_FW_SCOPE_ALL = 0,
        NET_FW_SCOPE_LOCAL_SUBNET = 1,
        NET_FW_SCOPE_CUSTOM = 2,
        NET_FW_SCOPE_MAX = 3,
    }

    public enum NET_FW_IP_PROTOCOL_
    {
        NET_FW_IP_PROTOCOL_TCP = 6,
        NET_FW_IP_PROTOCOL_UDP = 17,
        NET_FW_IP_PROTOCOL_ANY = 256,
    }

    public interface INetFwOpenPort
    {
        string Name { get; set; }
        NET_FW_IP_PROTOCOL_ Protocol { get; set; }
        int Port { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        bool Enabled { get; set; }
    }

    public interface INetFwOpenPorts
    {
        void Add(INetFwOpenPort port);
        void Remove(int portNumber, NET_FW_IP_PROTOCOL_ ipProtocol);
        INetFwOpenPort Item(int portNumber, NET_FW_IP_PROTOCOL_ ipProtocol);
    }

    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        bool Enabled { get; set; }
    }

    public interface INetFwAuthorizedApplications
    {
        void Add(INetFwAuthorizedApplication app);
        void Remove(string imageFileName);
        INetFwAuthorizedApplication Item(string imageFileName);
    }

    public interface INetFwRule
    {
        string Name { get; set; }
        string Description { get; set; }
        string ApplicationName { get; set; }
        NET_FW_ACTION_ Action { get; set; }
        bool Enabled { get; set; }
        string InterfaceTypes { get; set; }
    }

    public interface INetFwRules : IEnumerable
    {
        void Add(INetFwRule rule);
        void Remove(string name);
        INetFwRule Item(string name);
    }

    public interface INetFwPolicy2
    {
        INetFwRules Rules { get; }
    }

    public interface INetFwProfile
    {
        bool FirewallEnabled { get; set; }
        INetFwOpenPorts GloballyOpenPorts { get; }
        INetFwAuthorizedApplications AuthorizedApplications { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }
}
