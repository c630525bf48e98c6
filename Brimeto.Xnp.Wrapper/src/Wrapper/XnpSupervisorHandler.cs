using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Brimeto.Core.Supervisor;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Whether a request was answered with success.
    /// </summary>
    public interface IRequestInfo
    {
        bool IsOk { get; }
    }

    internal sealed class RequestInfo : IRequestInfo
    {
        private readonly string _text;

        public RequestInfo(bool isOk, string text)
        {
            IsOk = isOk;
            _text = text;
        }

        public bool IsOk { get; }

        public override string ToString()
        {
            return _text;
        }
    }

    /// <summary>
    /// Sends requests to one service of the instrument.
    /// </summary>
    public interface IXnpDeviceHandler
    {
        /// <summary>
        /// Sends the request and reads the response into a new T. When T is an interface, the
        /// response's class is the one whose ids the answer carries; when the request fails, a
        /// class T is left new and an interface T null.
        /// </summary>
        IRequestInfo SendRequest<T>(DeviceFunction request, out T response) where T : IResponseData;
    }

    /// <summary>
    /// The instrument's supervisor service: its requests, and its state.
    /// </summary>
    public class XnpSupervisorHandler : IXnpDeviceHandler
    {
        private static readonly Dictionary<int, Type> ResponseTypes = new Dictionary<int, Type>();
        private readonly XnpClientHandler _client;

        internal XnpSupervisorHandler(XnpClientHandler client)
        {
            _client = client;
        }

        public IRequestInfo SendRequest<T>(DeviceFunction request, out T response) where T : IResponseData
        {
            response = typeof(T).IsAbstract ? default(T) : (T)Activator.CreateInstance(typeof(T));
            IRequestInfo reply = _client.Exchange(request, out byte interfaceId, out byte functionId, out byte[] message);
            if (!reply.IsOk)
            {
                return reply;
            }

            IResponseData data = response != null ? response : NewResponse(interfaceId, functionId);
            if (data == null || data.Func_InterfaceId != interfaceId || data.Func_Id != functionId)
            {
                return new RequestInfo(false, request.Func_Name + ": unexpected response " + interfaceId + "/" + functionId);
            }

            try
            {
                data.ParseBinaryStream(new BinaryReader(new MemoryStream(message)), 1);
            }
            catch (Exception e)
            {
                return new RequestInfo(false, request.Func_Name + ": unreadable response (" + e.Message + ")");
            }

            response = (T)data;
            return reply;
        }

        public IRequestInfo GetState(out StateId state)
        {
            IRequestInfo reply = SendRequest(new GetState_Request(), out GetState_Response response);
            state = response.State;
            return reply;
        }

        public IRequestInfo SetState(StateId state)
        {
            return SendRequest(new SetState_Request(state), out SetState_Response _);
        }

        /// <summary>
        /// A new response of the [Response] class, among the loaded assemblies, that has the ids;
        /// null when none has.
        /// </summary>
        private static IResponseData NewResponse(byte interfaceId, byte functionId)
        {
            int key = interfaceId << 8 | functionId;
            lock (ResponseTypes)
            {
                if (!ResponseTypes.TryGetValue(key, out Type type))
                {
                    type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(LoadableTypes)
                        .Where(t => !t.IsAbstract && !t.ContainsGenericParameters
                            && typeof(IResponseData).IsAssignableFrom(t)
                            && t.IsDefined(typeof(ResponseAttribute), false)
                            && t.GetConstructor(Type.EmptyTypes) != null)
                        .FirstOrDefault(t =>
                        {
                            var candidate = (IResponseData)Activator.CreateInstance(t);
                            return candidate.Func_InterfaceId == interfaceId && candidate.Func_Id == functionId;
                        });
                    if (type == null)
                    {
                        return null;
                    }
                    ResponseTypes[key] = type;
                }
                return (IResponseData)Activator.CreateInstance(type);
            }
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
            catch (Exception)
            {
                return Enumerable.Empty<Type>();
            }
        }
    }
}
