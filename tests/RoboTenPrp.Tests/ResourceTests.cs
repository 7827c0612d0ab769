using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RoboTenPrp.Tests
{
    public class ResourceTests
    {
        // Every form in the build, made with its constructor, gets through its designer code, which reads
        // the form's resources (a missing one throws there). What a constructor does afterwards with the
        // made-up arguments is not this test's.
        [Fact]
        public void EveryFormFindsItsResources()
        {
            TestEnv.Fresh();
            var failed = new List<string>();
            using (new Ui(Ui.Default()))
                foreach (Type t in typeof(F_Splash).Assembly.GetTypes().Where(x => x.IsSubclassOf(typeof(Form))))
                {
                    ConstructorInfo c = t.GetConstructors().OrderBy(x => x.GetParameters().Length).First();
                    try
                    {
                        ((Form)c.Invoke(c.GetParameters().Select(p => Arg(p.ParameterType)).ToArray())).Dispose();
                    }
                    catch (TargetInvocationException e)
                    {
                        if (e.InnerException.StackTrace.Contains("InitializeComponent")) failed.Add(t.Name + ": " + e.InnerException);
                    }
                }
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        [Fact]
        public void SplashShowsItsBackground()
        {
            using (var f = new F_Splash())
            {
                f.Show();
                Assert.Equal(new System.Drawing.Size(16, 16), f.BackgroundImage.Size);
            }
        }

        // What the main window passes: its order table and grid.
        static object Arg(Type t)
        {
            DataTable dt = C_DataTableCommon.OrderDataTable();
            var dgv = new DataGridView { DataSource = dt };
            if (t == typeof(DataTable)) return dt;
            if (t == typeof(DataView)) return dt.DefaultView;
            if (t == typeof(DataRow[])) return new DataRow[0];
            if (t == typeof(DataGridView)) return dgv;
            if (t == typeof(DataGridViewSelectedRowCollection)) return dgv.SelectedRows;
            if (t == typeof(string)) return "";
            return t.IsValueType ? Activator.CreateInstance(t) : null;
        }
    }
}
