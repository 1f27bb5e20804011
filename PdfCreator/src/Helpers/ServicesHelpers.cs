using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;

namespace PdfCreator.Helpers;

public static class ServicesHelpers
{
	// Implementación estática del método getService
	public static TService GetService<TService>()
	{
		// Obtiene el servicio desde el contenedor de inyección de dependencias
		return Current.GetService<TService>();
	}

	public static IServiceProvider Current => IPlatformApplication.Current.Services;
}
