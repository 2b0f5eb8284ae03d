/*
 * Reads a comma-separated school report chosen by the user, keeps a fixed set of columns, drops
 * withdrawn rows, and writes the result plus a status note into a chosen folder. The two click
 * handlers store the input file and the output folder in pathInput and pathOutput. Processing
 * starts only from the file button once both are set, so the folder has to be picked first.
 * ReadArchiveEscolar then does the whole job on the UI thread, writes formated.csv and readme.txt,
 * opens them through OpenOutputFilesFolder, and closes the form, which also happens after any
 * exception it catches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CreadorMallasAuto
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared state between the handlers and the processing code; an empty string means nothing
        /// has been chosen yet.
        /// </summary>
        public string pathInput = "";
        public string pathOutput = "";
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                lblPathInput.Text = openFileDialog1.FileName;
                pathInput = openFileDialog1.FileName;
            }
            else
            {
                MessageBox.Show("Haz dado click en cancelar, selecciona el achivo de escolar.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // After a cancelled dialog, pathInput keeps any earlier choice, so a previously picked
            // file can still be processed. Nothing is processed until an output folder is chosen.
            if (File.Exists(pathInput) && !String.IsNullOrEmpty(pathOutput))
            {
                MessageBox.Show("Al terminar el proceso la aplicación se cerrará automáticamente y se abrirán:\n \n1) La carpeta de las mallas \n2) Un reporte de estatus\n \nPUEDES DAR OK A ESTA VENTANA", "Iniciando proceso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // ReadArchiveEscolar runs synchronously on the UI thread, so the window does not
                // respond until it returns; the buttons are disabled before the call starts.
                btnOpenPath.Enabled = false;
                btnOpen.Enabled = false;
                ReadArchiveEscolar(pathInput);
                lblTimerTime.Text = "El proceso a terminado.";
            }
            else
            {
                MessageBox.Show("No se ha procesado ningun archivo.\nRevisa que hayas seleccionado la carpeta para las mallas y el archivo de escolar.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnOpenPath_Click(object sender, EventArgs e)
        {
            // An OpenFileDialog is used as a folder picker. With name and existence checks off,
            // the user can accept the placeholder name "Temp" in any existing folder.
            var folderDialog = new OpenFileDialog();
            folderDialog.ValidateNames = false;
            folderDialog.CheckFileExists = false;
            folderDialog.CheckPathExists = true;

            folderDialog.FileName = "Temp";
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the containing directory is kept, for example C:\Mallas\Temp becomes
                // C:\Mallas.
                lblOutputPath.Text = Path.GetDirectoryName(folderDialog.FileName);
                pathOutput = Path.GetDirectoryName(folderDialog.FileName);
            }
            else
            {
                MessageBox.Show("Haz dado click en cancelar, selecciona la carpeta para guardar las mallas", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void ReadArchiveEscolar(string path)
        {
            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
            stopWatch.Start();
            try
            {
                // Every line is split here, but only the first line is read from this list. An
                // empty file makes split[0] throw, which leads to the error dialog.
                string[] arrLine = File.ReadAllLines(path);
                var split = arrLine.Select(l => l.Split(',')).ToList();

                List<string> headerColumns = new List<string>();
                foreach (var header in split[0])
                {
                    headerColumns.Add(header);
                }

                List<string> validColumns = new List<string>() {
                    "Clave Ejercicio Academico",
                    "Clave Programa Academico",
                    "Matricula",
                    "Nombres",
                    "Apellido Paterno",
                    "Apellido Materno",
                    "Clave Materia",
                    "Creditos",
                    "Valor Calif Final Real",
                    "Desc Estatus Insc Grupo"
                };

                // Output column order follows validColumns, not the file. Headers missing from
                // the file are silently skipped.
                List<int> indices = new List<int>();
                foreach (string validColumn in validColumns)
                {
                    // If a header appears more than once, IndexOf returns its first position.
                    if (headerColumns.Contains(validColumn)) { indices.Add(headerColumns.IndexOf(validColumn)); }
                }


                var lines = arrLine.ToList();
                // The loop walks backwards so that RemoveAt does not shift rows that are still to
                // be checked. Any line with fewer than 35 fields throws and goes to the catch.
                for(int i = lines.Count - 1; i >= 0; --i)
                {
                    var fields = lines[i].Split(',');
                    if (fields[34].Contains("Baja")) { lines.RemoveAt(i); }
                }


                // Drops the last collected index. When every header is present, this is the "Desc
                // Estatus Insc Grupo" column, so it is not written out.
                indices.RemoveAt(indices.Count - 1);
                // Removes whatever line is now first. Removal of header lines assumes the header
                // itself contained no "Baja".
                lines.RemoveAt(0);//quitamos el header original del archivo
                List<String> outputListOfLines = new List<string>();
                var val = "";
                var sb = new StringBuilder();
                foreach (var line in lines)
                {
                    string[] dataValues = line.Split(',');
                    foreach (var index in indices)
                    {
                        // Values in column 40 are recoded. An empty value becomes "CU", an integer
                        // below 70 becomes "R" (for example "65" gives R), and any other value
                        // such as "85" is kept. A non-integer value like "85.5" makes Int32.Parse
                        // throw.
                        if (index == 40)
                        {
                            if (!String.IsNullOrEmpty(dataValues[index]))
                            {
                                if (Int32.Parse(dataValues[index]) < 70)
                                {
                                    val = "R";
                                }
                                else
                                {
                                    val = dataValues[index];
                                }
                            }
                            else
                            {
                                val = "CU";
                            }
                            sb.Append(val + ",");
                        }
                        else
                        {
                            sb.Append(dataValues[index] + ",");
                        }

                    }
                    // Each output line keeps a trailing comma after its last field. The builder is
                    // cleared so the next row starts empty.
                    outputListOfLines.Add(sb.ToString());
                    sb.Clear();
                }

                // StreamWriter overwrites an existing formated.csv in the chosen folder.
                StreamWriter csvWriter = new StreamWriter(pathOutput + "\\formated.csv");
                int writtenLines = 0;
                foreach (var outputLine in outputListOfLines)
                {
                    writtenLines++;
                    csvWriter.WriteLine(outputLine);
                }
                csvWriter.Close();
                // The timing covers reading, filtering and writing the CSV, but not writing the
                // readme.
                stopWatch.Stop();
                TimeSpan ts = stopWatch.Elapsed;

                StreamWriter readmeWriter = new StreamWriter(pathOutput + "\\readme.txt");
                // writtenLines counts only written data rows. The total also includes the header and
                // the withdrawn rows.
                readmeWriter.WriteLine($"Se leyeron {writtenLines} lineas de {arrLine.Length} en el archivo. \n");
                // Milliseconds are padded to only two digits, so a value such as 5 ms prints as 05
                // and 123 ms prints as 123.
                readmeWriter.WriteLine($"El proceso se ha ejecutado en: {ts.Hours.ToString().PadLeft(2, '0')} hh {ts.Minutes.ToString().PadLeft(2, '0')} mm {ts.Seconds.ToString().PadLeft(2, '0')} ss {ts.Milliseconds.ToString().PadLeft(2, '0')} ms \n");
                readmeWriter.WriteLine($"Tus mallas se encuentran en {pathOutput} \n \nEn este momento la aplicación se ha cerrado.\nPara volver a iniciar el proceso da doble click en la aplicación.");
                readmeWriter.Close();

                // Both windows are started after readme.txt is closed, so Notepad opens a complete
                // file.
                OpenOutputFilesFolder();

                // Closing the only form ends Application.Run, so the program exits.
                Close();

            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error inesperado, asegúrate que el archivo de escolar haya sido formateado con los pasos iniciales del proceso.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            
        }

        /// <summary>
        /// Starts Explorer on the output folder and Notepad on the readme. The paths are quoted so
        /// that folders with spaces are passed as a single argument.
        /// </summary>
        private void OpenOutputFilesFolder()
        {
            System.Diagnostics.Process prc = new System.Diagnostics.Process();
            prc.StartInfo.FileName = "explorer";
            prc.StartInfo.Arguments = "\"" + pathOutput + "\"";
            prc.Start();

            System.Diagnostics.Process readme = new System.Diagnostics.Process();
            readme.StartInfo.FileName = "notepad";
            readme.StartInfo.Arguments = "\"" + pathOutput + "\\readme.txt\"";
            readme.Start();

        }
    }
}
