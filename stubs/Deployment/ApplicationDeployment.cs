/*
 * Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce), which Mono's
 * System.Deployment lacks. A program run under Mono is never network-deployed.
 */
using System;

namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;
    }
}
