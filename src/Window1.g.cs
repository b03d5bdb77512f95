#pragma warning disable 1591

namespace tecnetuim {
    
    
    /// <summary>
    /// Window1
    /// </summary>
    public partial class Window1 : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 6 "..\..\Window1.xaml"
        internal System.Windows.Controls.Label label1;
        
        #line default
        #line hidden
        
        
        #line 7 "..\..\Window1.xaml"
        internal System.Windows.Controls.TextBlock textBlockMessage;
        
        #line default
        #line hidden
        
        
        #line 8 "..\..\Window1.xaml"
        internal System.Windows.Controls.TextBox textBoxExpression;
        
        #line default
        #line hidden
        
        
        #line 13 "..\..\Window1.xaml"
        internal System.Windows.Controls.Label label2;
        
        #line default
        #line hidden
        
        
        #line 14 "..\..\Window1.xaml"
        internal System.Windows.Controls.RadioButton radioButton10;
        
        #line default
        #line hidden
        
        
        #line 15 "..\..\Window1.xaml"
        internal System.Windows.Controls.RadioButton radioButton16;
        
        #line default
        #line hidden
        
        
        #line 16 "..\..\Window1.xaml"
        internal System.Windows.Controls.RadioButton radioButton2;
        
        #line default
        #line hidden
        
        
        #line 20 "..\..\Window1.xaml"
        internal System.Windows.Controls.TextBox textBoxSolution;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\Window1.xaml"
        internal System.Windows.Controls.Grid grid1;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc1;
        
        #line default
        #line hidden
        
        
        #line 27 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc2;
        
        #line default
        #line hidden
        
        
        #line 28 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc3;
        
        #line default
        #line hidden
        
        
        #line 29 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc4;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc5;
        
        #line default
        #line hidden
        
        
        #line 31 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc6;
        
        #line default
        #line hidden
        
        
        #line 33 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc7;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc8;
        
        #line default
        #line hidden
        
        
        #line 35 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc9;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonFunc10;
        
        #line default
        #line hidden
        
        
        #line 38 "..\..\Window1.xaml"
        internal System.Windows.Controls.Button buttonClear;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/計算機;component/window1.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Window1.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.label1 = ((System.Windows.Controls.Label)(target));
            return;
            case 2:
            this.textBlockMessage = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.textBoxExpression = ((System.Windows.Controls.TextBox)(target));
            
            #line 8 "..\..\Window1.xaml"
            this.textBoxExpression.SelectionChanged += new System.Windows.RoutedEventHandler(this.textBoxExpression_SelectionChanged);
            
            #line default
            #line hidden
            
            #line 8 "..\..\Window1.xaml"
            this.textBoxExpression.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.textBoxExpression_TextChanged);
            
            #line default
            #line hidden
            return;
            case 4:
            this.label2 = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.radioButton10 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 14 "..\..\Window1.xaml"
            this.radioButton10.Checked += new System.Windows.RoutedEventHandler(this.radioButton10_Checked);
            
            #line default
            #line hidden
            return;
            case 6:
            this.radioButton16 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 15 "..\..\Window1.xaml"
            this.radioButton16.Checked += new System.Windows.RoutedEventHandler(this.radioButton16_Checked);
            
            #line default
            #line hidden
            return;
            case 7:
            this.radioButton2 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 16 "..\..\Window1.xaml"
            this.radioButton2.Checked += new System.Windows.RoutedEventHandler(this.radioButton2_Checked);
            
            #line default
            #line hidden
            return;
            case 8:
            this.textBoxSolution = ((System.Windows.Controls.TextBox)(target));
            return;
            case 9:
            this.grid1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 10:
            this.buttonFunc1 = ((System.Windows.Controls.Button)(target));
            
            #line 26 "..\..\Window1.xaml"
            this.buttonFunc1.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 11:
            this.buttonFunc2 = ((System.Windows.Controls.Button)(target));
            
            #line 27 "..\..\Window1.xaml"
            this.buttonFunc2.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 12:
            this.buttonFunc3 = ((System.Windows.Controls.Button)(target));
            
            #line 28 "..\..\Window1.xaml"
            this.buttonFunc3.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 13:
            this.buttonFunc4 = ((System.Windows.Controls.Button)(target));
            
            #line 29 "..\..\Window1.xaml"
            this.buttonFunc4.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 14:
            this.buttonFunc5 = ((System.Windows.Controls.Button)(target));
            
            #line 30 "..\..\Window1.xaml"
            this.buttonFunc5.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 15:
            this.buttonFunc6 = ((System.Windows.Controls.Button)(target));
            
            #line 31 "..\..\Window1.xaml"
            this.buttonFunc6.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 16:
            this.buttonFunc7 = ((System.Windows.Controls.Button)(target));
            
            #line 33 "..\..\Window1.xaml"
            this.buttonFunc7.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 17:
            this.buttonFunc8 = ((System.Windows.Controls.Button)(target));
            
            #line 34 "..\..\Window1.xaml"
            this.buttonFunc8.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 18:
            this.buttonFunc9 = ((System.Windows.Controls.Button)(target));
            
            #line 35 "..\..\Window1.xaml"
            this.buttonFunc9.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 19:
            this.buttonFunc10 = ((System.Windows.Controls.Button)(target));
            
            #line 36 "..\..\Window1.xaml"
            this.buttonFunc10.Click += new System.Windows.RoutedEventHandler(this.buttonFunc_Click);
            
            #line default
            #line hidden
            return;
            case 20:
            this.buttonClear = ((System.Windows.Controls.Button)(target));
            
            #line 38 "..\..\Window1.xaml"
            this.buttonClear.Click += new System.Windows.RoutedEventHandler(this.buttonClear_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
