/*
 * Base transfers for parameter values. Each method refuses callers outside this assembly. It then
 * maps a DeviceParameter to its index, sub-index and ItemType, and calls the communicator's read
 * or write with the communicator's retry settings. The timeout is ResponseTimeout plus the item's
 * execution time. The batch read packs every parameter into parallel arrays, so entry i of each
 * array, and of the results, belongs to parameters[i].
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Reflection;
using System.Linq;
using System.Xml.Serialization;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    public partial class Device : IDisposable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual object InternalGetParameter(DeviceParameter parameter, CancellationToken cancellationToken)
        {
            // Assembly.GetCallingAssembly sees the real caller only because NoInlining keeps this
            // frame.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            return _communicator.ReadParameter(parameter.Index, parameter.SubIndex, parameter.ItemType, _communicator.MaxRetries, _communicator.RetryIdleTime, GetResponseTimeout(parameter), cancellationToken);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool[] InternalGetMultipleParameters(DeviceParameter[] parameters, out object[] values, out Exception[] exceptions, CancellationToken cancellationToken)
        {
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!

            var types = new Type[parameters.Length];
            var indices = new int[parameters.Length];
            var subIndices = new int[parameters.Length];
            var timeouts = new int[parameters.Length];

            for (int i = 0; i < parameters.Length; i++)
            {
                types[i] = parameters[i].ItemType;
                indices[i] = parameters[i].Index;
                subIndices[i] = parameters[i].SubIndex;
                // Example: a ResponseTimeout of 1000 and an ExecutionTime of 250 give 1250 for
                // this entry. An infinite ResponseTimeout gives Timeout.Infinite.
                timeouts[i] = GetResponseTimeout(parameters[i]);
            }

            // The communicator fills values and exceptions and returns the per-entry success
            // flags.
            return _communicator.ReadMultipleParameters(indices, subIndices, types, _communicator.MaxRetries, _communicator.RetryIdleTime, timeouts, out values, out exceptions, cancellationToken);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void InternalSetParameter(DeviceParameter parameter, object value, CancellationToken cancellationToken)
        {
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            _communicator.WriteParameter(parameter.Index, parameter.SubIndex, value, _communicator.MaxRetries, _communicator.RetryIdleTime, GetResponseTimeout(parameter), cancellationToken);
        }
    }
}
