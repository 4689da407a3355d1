using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Launcher de Tularia que inicia su ejecutable.
/// </summary>
internal static class Program
{
    /// <summary>
    /// Punto de entrada principal del launcher.
    /// Comprueba la existencia del archivo ejecutable de Tularia y lo inicia en un nuevo proceso.
    /// Si ocurre algún error, muestra un mensaje al usuario.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // Failures while starting the process end up in the catch below.
        try
        {
            // Determina la ruta base del launcher
            string projectRoot = AppDomain.CurrentDomain.BaseDirectory;
            string binFolder = Path.Combine(projectRoot, "bin");
            string exePath = Path.Combine(binFolder, "Tularia.exe");
            // File.Exists also returns false when the path cannot be accessed, so that case shows
            // this message too.
            if (!File.Exists(exePath))
            {
                MessageBox.Show("No se encontro el ejecutable: " + exePath,
                    "Tularia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = exePath;
            // The child resolves relative paths from bin rather than from whatever directory the
            // launcher was started in.
            psi.WorkingDirectory = binFolder;
            // The launcher does not wait for or track the started process and exits right after
            // this call.
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error al iniciar Tularia: " + ex.Message,
                "Tularia Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
