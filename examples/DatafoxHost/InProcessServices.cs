/*
 * Serves the remote-service delegate types from inside this process. Bind registers each delegate
 * so that, while the condition holds, it runs its callback against a transparent proxy of the
 * service contract. The proxy, a RealProxy subclass, turns each contract call into a reflection
 * call, matched by method name, on a newly created core implementation. A Begin/End pair runs the
 * operation synchronously at Begin, and a Completed result carries the return and out values to
 * End. Exceptions from the operation come back through the proxy as thrown exceptions, which
 * Invoke logs and rethrows only on request.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Core.Wcf.Client.ProjectService;
using TellaLin.Core.Wcf.Client.SummaryService;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Core.Wcf.Client.WorkModelService;

namespace TellaLin.Examples.DatafoxHost
{
    /// <summary>
    /// Binds 009's delegates of the services the Datafox module calls to the core service
    /// implementations of this process. A call reaches the implementation's operation of the same
    /// name, as WCF dispatch would deliver it; a Begin/End pair runs the operation at Begin, calls the
    /// callback, and hands the results out at End.
    /// </summary>
    public static class InProcessServices
    {
        /// <summary>
        /// The bindings hold where when() is true; there they win over unconditional ones to remote
        /// clients (009's ServiceLocator) where both are bound.
        /// </summary>
        public static void Bind(Func<bool> when)
        {
            // Each delegate call builds a new implementation, so no state carries over between
            // calls, and the client argument is not used. The condition is evaluated on each
            // resolution, not once at binding.
            IoC.Kernel.Bind<AuthenticationServiceDelegate>().ToConstant((call, client, throwException) => Invoke(call, new TpAuthenticationService(), throwException)).When(request => when());
            IoC.Kernel.Bind<ProjectServiceDelegate>().ToConstant((call, client, throwException) => Invoke(call, new ProjectServiceImpl(), throwException)).When(request => when());
            IoC.Kernel.Bind<SummaryServiceDelegate>().ToConstant((call, client, throwException) => Invoke(call, new SummaryServiceImpl(), throwException)).When(request => when());
            IoC.Kernel.Bind<TimeEntryLoggingServiceDelegate>().ToConstant((call, client, throwException) => Invoke(call, new TimeEntryLoggingServiceImpl(), throwException)).When(request => when());
            IoC.Kernel.Bind<TimeEntryServiceDelegate>().ToConstant((call, client, throwException) => Invoke(call, new TimeEntryServiceImpl(), throwException)).When(request => when());
            IoC.Kernel.Bind<WorkModelServiceDelegate>().ToConstant((call, client, throwException) => Invoke(call, new WorkModelServiceImpl(), throwException)).When(request => when());
        }

        /// <summary>
        /// Like 009's delegates: a failure is logged, and thrown only when the caller asks for it.
        /// </summary>
        private static void Invoke<T>(Action<T> call, object implementation, bool throwException)
        {
            try
            {
                // The transparent proxy implements T and routes every call made on it through
                // Dispatcher.Invoke below.
                call((T)new Dispatcher(typeof(T), implementation).GetTransparentProxy());
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(typeof(InProcessServices), ex);
                // Without a rethrow, the failure ends here after logging and the caller goes on.
                if (throwException)
                {
                    throw;
                }
            }
        }

        private class Dispatcher : RealProxy
        {
            private readonly object implementation;

            public Dispatcher(Type contract, object implementation)
                : base(contract)
            {
                this.implementation = implementation;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                var method = (MethodInfo)call.MethodBase;
                // Reflection writes out values into this array, which is handed back in the reply.
                var args = call.Args.ToArray();
                try
                {
                    // The asynchronous pattern BeginX(inputs..., AsyncCallback, object state) maps
                    // to operation X.
                    if (method.Name.StartsWith("Begin", StringComparison.Ordinal) && method.ReturnType == typeof(IAsyncResult))
                    {
                        var operation = Operation(method.Name.Substring("Begin".Length));
                        var parameters = operation.GetParameters();
                        var operationArgs = new object[parameters.Length];
                        // Inputs fill the non-out parameters in order, and out slots stay null.
                        // For X(int a, out string s) with BeginX(a, cb, state): a is args[0] and
                        // next ends at 1, so args[1] is the callback and args[2] the state.
                        int next = 0;
                        for (int i = 0; i < parameters.Length; i++)
                        {
                            operationArgs[i] = parameters[i].IsOut ? null : args[next++];
                        }

                        // The operation runs here, synchronously, and reflection fills the out
                        // slots of operationArgs, which are kept in order for End. The callback
                        // then runs on this thread before Begin returns.
                        var result = new Completed(args[next + 1], operation.Invoke(implementation, operationArgs),
                            operationArgs.Where((arg, i) => parameters[i].IsOut).ToArray());
                        ((AsyncCallback)args[next])?.Invoke(result);
                        return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
                    }

                    // EndX(outs..., IAsyncResult) is recognised by its last argument being a
                    // Completed made at Begin. The stored out values fill its out parameters in
                    // order, and the stored result becomes the return value.
                    if (method.Name.StartsWith("End", StringComparison.Ordinal) && args.LastOrDefault() is Completed)
                    {
                        var completed = (Completed)args.Last();
                        var outs = completed.Outs.GetEnumerator();
                        foreach (var parameter in method.GetParameters().Where(p => p.IsOut))
                        {
                            outs.MoveNext();
                            args[parameter.Position] = outs.Current;
                        }

                        return new ReturnMessage(completed.Result, args, args.Length, call.LogicalCallContext, call);
                    }

                    // A synchronous call runs the operation of the same name with the caller's
                    // arguments. The array, now holding any out values, goes back in the reply.
                    var returnValue = Operation(method.Name).Invoke(implementation, args);
                    return new ReturnMessage(returnValue, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    // Unwrapping reflection's wrapper lets the caller see the operation's own
                    // exception, because a ReturnMessage holding an exception makes the proxy
                    // throw it.
                    return new ReturnMessage(ex.InnerException, call);
                }
                catch (Exception ex)
                {
                    return new ReturnMessage(ex, call);
                }
            }

            private MethodInfo Operation(string name)
            {
                // Only public methods are found, by name alone. An overloaded name makes GetMethod
                // throw AmbiguousMatchException, which reaches the caller through the catch above.
                var operation = implementation.GetType().GetMethod(name);
                if (operation == null)
                {
                    throw new NotSupportedException(implementation.GetType().Name + " has no operation " + name + ".");
                }

                return operation;
            }
        }

        /// <summary>
        /// An operation that ran at Begin, with its result and out values.
        /// </summary>
        private class Completed : IAsyncResult
        {
            public Completed(object asyncState, object result, object[] outs)
            {
                AsyncState = asyncState;
                Result = result;
                Outs = outs;
            }

            public object Result { get; private set; }

            public object[] Outs { get; private set; }

            public object AsyncState { get; private set; }

            public WaitHandle AsyncWaitHandle
            {
                // A new, already signaled event is returned on each read, so a wait on it returns
                // at once.
                get { return new ManualResetEvent(true); }
            }

            public bool CompletedSynchronously
            {
                // Begin returns only after the operation has run, so this holds for every
                // instance.
                get { return true; }
            }

            public bool IsCompleted
            {
                get { return true; }
            }
        }
    }
}
