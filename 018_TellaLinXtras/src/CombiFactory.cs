/*
 * Binds the report service interface in singleton scope on a shared IoC kernel and hands it out
 * through a static property.
 */
using PrilaVia.Utils.IoC;
using TellaLin.Xtras.ReportService;

namespace TellaLin.Xtras
{
	public static class CombiFactory
	{
		static CombiFactory()
		{
			IoC.Kernel.Bind<IReportService>().To(typeof (ReportService.ReportService)).InSingletonScope();
		}

		public static IReportService ReportService
		{
			// The static constructor has already run by now, so the binding exists when this
			// resolves.
			get { return IoC.Kernel.Get<IReportService>(); }
		}
	}
}
