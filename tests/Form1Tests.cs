/*
 * Tests Form1 by reaching its non-public members through reflection. The first test uses Row to
 * write a 41-field CSV into a temporary folder, presets pathOutput, runs ReadArchiveEscolar and
 * checks formated.csv and the first line of readme.txt. The second test preselects an input file
 * and runs btnOpen_Click while a WinForms timer accepts each modal window. It then checks that the
 * form stays open and usable.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CreadorMallasAuto.Tests
{
    public class Form1Tests
    {
        // One row of the school report: 41 fields, the ten wanted columns spread over it, the
        // status at index 34 and the grade at index 40 as ReadArchiveEscolar expects.
        private static string Row(string ejercicio, string programa, string matricula, string nombres,
            string paterno, string materno, string materia, string creditos, string estatus, string calif)
        {
            // The "x" + index filler makes every other field non-empty and distinct, so only the
            // assigned indices carry meaning; values must hold no commas, since the fields are
            // joined plainly.
            var fields = Enumerable.Range(0, 41).Select(i => "x" + i).ToArray();
            fields[2] = matricula;
            fields[5] = materia;
            fields[7] = ejercicio;
            fields[11] = nombres;
            fields[12] = materno;
            fields[13] = paterno;
            fields[20] = creditos;
            fields[30] = programa;
            fields[34] = estatus;
            fields[40] = calif;
            return string.Join(",", fields);
        }

        [Fact]
        public void ReadArchiveEscolar_WritesFormattedReportAndReadme()
        {
            // A random subfolder keeps runs apart, because the outputs have fixed names.
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            var input = Path.Combine(dir, "escolar.csv");
            File.WriteAllLines(input, new[]
            {
                Row("Clave Ejercicio Academico", "Clave Programa Academico", "Matricula", "Nombres",
                    "Apellido Paterno", "Apellido Materno", "Clave Materia", "Creditos",
                    "Desc Estatus Insc Grupo", "Valor Calif Final Real"),
                Row("2026A", "ING", "1001", "Ana", "Lopez", "Diaz", "MAT1", "8", "Inscrito", "69"),
                Row("2026A", "ING", "1002", "Luis", "Perez", "Soto", "MAT1", "8", "Inscrito", ""),
                Row("2026A", "ING", "1003", "Eva", "Ruiz", "Mora", "MAT1", "8", "Baja Voluntaria", "90"),
                Row("2026A", "ING", "1004", "Raul", "Vega", "Cruz", "FIS2", "6", "Inscrito", "70"),
            });

            // Presetting pathOutput means no folder dialog is needed before processing.
            var form = new Form1 { pathOutput = dir };
            typeof(Form1).GetMethod("ReadArchiveEscolar", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { input });

            // Expected mapping: grade 69 becomes R, an empty grade becomes CU, 70 stays, and the
            // Baja Voluntaria row is dropped; each line ends with a trailing comma.
            Assert.Equal(new[]
            {
                "2026A,ING,1001,Ana,Lopez,Diaz,MAT1,8,R,",
                "2026A,ING,1002,Luis,Perez,Soto,MAT1,8,CU,",
                "2026A,ING,1004,Raul,Vega,Cruz,FIS2,6,70,",
            }, File.ReadAllLines(Path.Combine(dir, "formated.csv")));
            // Five lines were read including the header, and three were written.
            Assert.StartsWith("Se leyeron 3 lineas de 5", File.ReadLines(Path.Combine(dir, "readme.txt")).First());
        }

        [Fact]
        public void OpenInput_WithoutOutputFolder_ProcessesNothing()
        {
            var input = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllLines(input, new[] { Row("a", "b", "c", "d", "e", "f", "g", "h", "Inscrito", "90") });
            var form = new Form1();
            // Setting FileName on the form's own dialog makes accepting it return this input.
            var dialog = (OpenFileDialog)typeof(Form1).GetField("openFileDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            dialog.FileName = input;

            // Presses the default button of every dialog and message the click opens: the input
            // file is picked and each notice is accepted, while no output folder was chosen.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, since clicking can close forms and change OpenForms;
                // the main form itself is skipped.
                foreach (var open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.AcceptButton != null).ToList())
                {
                    open.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            typeof(Form1).GetMethod("btnOpen_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, null });
            // The timer is stopped only after the handler returns, when all modal loops have
            // ended.
            timer.Stop();

            // The file was picked, but the form stays open with its buttons on, so that the
            // folder can still be chosen.
            Assert.Equal(input, form.pathInput);
            Assert.False(form.IsDisposed);
            Assert.True(form.Controls["btnOpenPath"].Enabled);
        }
    }
}
