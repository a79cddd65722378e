// Stand-in for the analytics SDK's Java side (com/amplitude/api/Amplitude and its clients), reached through the NorvoNia.Maui.Amplitude.AndroidSdk binding.
using Java.Interop;

namespace Analytics
{
    /// <summary>Amplitude.getInstance([name]): one client per instance name.</summary>
    internal sealed class AmplitudeStandIn : JavaClassStandIn
    {
        readonly Dictionary<string, JavaInstance> clients = new();

        public override object Construct(string signature, JniArgs args) => null;

        public override object InvokeStatic(string name, string signature, JniArgs args)
        {
            if (name != "getInstance")
                return null;
            // The name is used as given, with null or no name giving an empty key; the Amplitude
            // SDK lowercases instance names and maps empty ones to its default instance.
            var key = signature.StartsWith("(Ljava/lang/String;") ? (string)JavaVM.Value(args[0].l) ?? "" : "";
            lock (clients)
            {
                if (!clients.TryGetValue(key, out var client))
                {
                    clients[key] = client = new JavaInstance { ClassName = "com/amplitude/api/AmplitudeClient" };
                    client.Value = new Client(client);
                }
                return client;
            }
        }

        /// <summary>A client: keeps its key, user and user properties and the events logged; builder calls return the client.</summary>
        internal sealed class Client(JavaInstance self) : IJavaObjectStandIn
        {
            public string ApiKey { get; private set; }
            public string UserId { get; private set; }
            public Dictionary<string, string> UserProperties { get; } = new();
            public List<string> Events { get; } = new();

            public object Invoke(string name, string signature, JniArgs args)
            {
                switch (name)
                {
                    case "initialize":
                        ApiKey = (string)JavaVM.Value(args[1].l);
                        if (signature.StartsWith("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;"))
                            UserId = (string)JavaVM.Value(args[2].l);
                        break;
                    case "setUserId":
                        UserId = (string)JavaVM.Value(args[0].l);
                        break;
                    case "setUserProperties":
                        if (JavaVM.Value(args[0].l) is { } properties)
                            foreach (var p in System.Text.Json.JsonDocument.Parse(properties.ToString()).RootElement.EnumerateObject())
                                UserProperties[p.Name] = p.Value.ToString();
                        break;
                    case "logEvent":
                        // Only the event name is recorded; event properties are ignored and
                        // nothing is sent.
                        Events.Add((string)JavaVM.Value(args[0].l));
                        break;
                }
                return signature.EndsWith(")Lcom/amplitude/api/AmplitudeClient;") ? self : null;
            }
        }
    }
}
