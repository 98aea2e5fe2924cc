/*
 * Registers a COM-creatable drop-target type as a local server for the application's lifetime, on
 * top of the base application manager. The constructor rejects drop-target types that the
 * runtime's registration services say need no COM registration. Startup registers the class object
 * and stores the cookie it returns, and exit or disposal revokes it. The cookie field is swapped
 * atomically, so a registration is revoked at most once, whichever of exit or disposal comes
 * first.
 */
using System;
using System.IO.Pipes;
using System.Threading;
using System.Windows;
using Zalrelio.Windows;
using Zalrelio.Properties;
using Zalrelio.Runtime.InteropServices.ComTypes;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;

namespace Zalrelio.Windows
{
    public class ApplicationManager<TApplication, TDropTarget> : ApplicationManager<TApplication>
        where TApplication : Application, ICommandLineArgumentsProcessor, IDroppedFilesProcessor, new()
        where TDropTarget : class, IDropTarget
    {
        /// <summary>
        /// Cookie returned by RegisterTypeForComClients; zero means nothing is currently
        /// registered.
        /// </summary>
        private int typeRegistrationCookie;

        public ApplicationManager(bool singleInstance)
            : this(singleInstance, null)
        {
        }

        public ApplicationManager(bool singleInstance, string splashScreenResourceName)
            : base(singleInstance, splashScreenResourceName)
        {
            var regServices = new System.Runtime.InteropServices.RegistrationServices();
            // Fails when the manager is created, before startup, so an unusable type is reported
            // early instead of when registration is attempted.
            if (!regServices.TypeRequiresRegistration(typeof(TDropTarget)))
                throw new NotSupportedException(string.Format(
                    Resources.NotSupported_MustBeComCreatable, typeof(TDropTarget)));
        }

        protected override void OnStartUp(object sender, StartupEventArgs e)
        {
            base.OnStartUp(sender, e);

            var regServices = new System.Runtime.InteropServices.RegistrationServices();
            int cookie = regServices.RegisterTypeForComClients(typeof(TDropTarget),
                System.Runtime.InteropServices.RegistrationClassContext.LocalServer,
                System.Runtime.InteropServices.RegistrationConnectionType.MultipleUse);

            // If startup runs again, the earlier cookie is swapped out and revoked, so only the
            // newest registration stays active.
            cookie = Interlocked.Exchange(ref typeRegistrationCookie, cookie);
            if (cookie != 0)
                regServices.UnregisterTypeForComClients(cookie);
        }

        protected override void OnExit(object sender, ExitEventArgs e)
        {
            // Swapping in zero means a later Dispose finds nothing left to revoke.
            int cookie = Interlocked.Exchange(ref typeRegistrationCookie, 0);
            if (cookie != 0)
            {
                var regServices = new System.Runtime.InteropServices.RegistrationServices();
                regServices.UnregisterTypeForComClients(cookie);
            }

            base.OnExit(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            int cookie = Interlocked.Exchange(ref typeRegistrationCookie, 0);
            if (cookie != 0)
            {
                var regServices = new System.Runtime.InteropServices.RegistrationServices();
                regServices.UnregisterTypeForComClients(cookie);
            }
        }
    }
}
