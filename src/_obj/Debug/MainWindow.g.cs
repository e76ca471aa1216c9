#pragma warning disable 1591

using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace KillProces {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 28 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox ProcessNameTxt;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button VerProcesos;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RichTextBox TodosProcessos;
        
        #line default
        #line hidden
        
        
        #line 78 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtABuscar;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnBuscar;
        
        #line default
        #line hidden
        
        
        #line 80 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RichTextBox ResultadoBuscqueda;
        
        #line default
        #line hidden
        
        
        #line 94 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton killByname;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton killById;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public MainWindow() {
            
            InitializeComponent();
        }
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            
           
           
            string nameProcess="";

            nameProcess = ProcessNameTxt.Text;

            bool error = false;
            if (killByname.IsChecked == true)
            {
                killById.IsEnabled = false;
            }
            else if (killById.IsChecked == true)
            {
                killByname.IsEnabled = false;
                nameProcess = nameProcess.Trim(' ');
                int i = 0;

                while (i < nameProcess.Length && Char.IsNumber(nameProcess[i]))
                {
                    
                    i++;
                }
                if (i < nameProcess.Length) error = true;
                
            }
            else
            {
                System.Windows.MessageBox.Show("Elije forma de eliminar");
                error = true;
            }



            if (error == false)
            {
                if (nameProcess != "")
                {
                    Process[] process = Process.GetProcesses();

                    if (killById.IsChecked == true)
                    {

                        foreach (var n in process)
                        {
                            if (n.Id.ToString() == nameProcess)
                            {
                              
                                try
                                {
                                    n.Kill();
                                    System.Windows.MessageBox.Show("Proceso " + n.ProcessName + " con el ID_" + n.Id.ToString() + " he matado");
                                }
                                catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException)
                                {
                                    System.Windows.MessageBox.Show("No he podido matar el proceso " + n.ProcessName + " con el ID_" + n.Id.ToString() + ": " + ex.Message);
                                }
                            }
                        }

                    }
                    else
                    {
                        foreach (var n in process)
                        {
                            if (n.ProcessName.ToLower() == nameProcess.ToLower())
                            {
                               
                                try
                                {
                                    n.Kill();
                                    System.Windows.MessageBox.Show("Proceso " + n.ProcessName + " con el ID_" + n.Id.ToString() + " he matado");
                                }
                                catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException)
                                {
                                    System.Windows.MessageBox.Show("No he podido matar el proceso " + n.ProcessName + " con el ID_" + n.Id.ToString() + ": " + ex.Message);
                                }
                            }

                        }
                    }

                }
                else System.Windows.MessageBox.Show("Campo vacio", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }



            ProcessNameTxt.Text = "";
            killById.IsEnabled = true;
            killById.IsChecked = false;
            killByname.IsEnabled = true;
            killByname.IsChecked = false;
            error = false;
  

        }

        private void VerProcesos_Click(object sender, RoutedEventArgs e)
        {
            Process[] process = Process.GetProcesses();
            TodosProcessos.AppendText("\n");

            foreach (var n in process)
            {
                TodosProcessos.AppendText("ID: "+n.Id.ToString()+", Nombre: "+n.ProcessName+"\n");
                
            }

        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            string textoBuscado = txtABuscar.Text.ToLower();
            Process[] process = Process.GetProcesses();
            int cont = 0;
            ResultadoBuscqueda.SelectAll();
            ResultadoBuscqueda.Document.Blocks.Clear();
            string res = "";
            foreach (var n in process)
            {
                if (n.ProcessName.ToLower() == textoBuscado)
                {
                    res += n.Id.ToString()+" , "+ n.ProcessName;
                    res += "\n";
                    cont++;
                }
           
            }
            if (res != "")
            {
                ResultadoBuscqueda.Selection.ApplyPropertyValue(TextElement.BackgroundProperty, new SolidColorBrush(Colors.Green));
                if(cont>1)
                ResultadoBuscqueda.AppendText(String.Format("Existe {0} procesos que son:\n ", cont)+res);
                else
                {
                    ResultadoBuscqueda.AppendText(String.Format("Existe {0} proceso que es:\n ", cont) + res);
                }
            }
            else
            {
                ResultadoBuscqueda.AppendText("No se ha encotrado !!!");
            }
              
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/KillProces;component/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.ProcessNameTxt = ((System.Windows.Controls.TextBox)(target));
            return;
            case 2:
            
            #line 35 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click);
            
            #line default
            #line hidden
            return;
            case 3:
            this.VerProcesos = ((System.Windows.Controls.Button)(target));
            
            #line 40 "..\..\MainWindow.xaml"
            this.VerProcesos.Click += new System.Windows.RoutedEventHandler(this.VerProcesos_Click);
            
            #line default
            #line hidden
            return;
            case 4:
            this.TodosProcessos = ((System.Windows.Controls.RichTextBox)(target));
            return;
            case 5:
            this.txtABuscar = ((System.Windows.Controls.TextBox)(target));
            return;
            case 6:
            this.btnBuscar = ((System.Windows.Controls.Button)(target));
            
            #line 79 "..\..\MainWindow.xaml"
            this.btnBuscar.Click += new System.Windows.RoutedEventHandler(this.btnBuscar_Click);
            
            #line default
            #line hidden
            return;
            case 7:
            this.ResultadoBuscqueda = ((System.Windows.Controls.RichTextBox)(target));
            return;
            case 8:
            this.killByname = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 9:
            this.killById = ((System.Windows.Controls.RadioButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
