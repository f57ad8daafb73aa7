// Stand-in for the framework's System.Deployment (ClickOnce). ClickOnce does not run here and
// Mono's System.Deployment.dll is empty, so this holds only what Nico calls. With no ClickOnce
// launcher to say so, the program counts as started from a deployment when whoever starts it
// sets the environment variable CLICKONCE_DEPLOYED=1.
using System;

namespace System.Deployment.Application
{
	public class ApplicationDeployment
	{
		private ApplicationDeployment()
		{
		}

		public static bool IsNetworkDeployed
		{
			get { return Environment.GetEnvironmentVariable("CLICKONCE_DEPLOYED") == "1"; }
		}

		public static ApplicationDeployment CurrentDeployment
		{
			get
			{
				if (!IsNetworkDeployed)
					throw new InvalidDeploymentException("The application was not started as a ClickOnce deployment.");
				return new ApplicationDeployment();
			}
		}
	}

	public class InvalidDeploymentException : Exception
	{
		public InvalidDeploymentException(string message) : base(message)
		{
		}
	}
}
