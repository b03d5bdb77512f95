/*
 * Code-behind for the calculator window: every edit, selection change and mode switch calls
 * UpdateSolution, which evaluates the selected text or the whole expression with a new Calculator
 * and writes the result to textBoxSolution. Function buttons insert their CommandParameter text at
 * the caret, replacing any selection, and the clear button empties the expression.
 */
using System.Windows;
using System.Windows.Controls;

namespace tecnetuim
{
	public partial class Window1 : Window
	{
		public Window1()
		{
			this.InitializeComponent();

            // Selecting everything and focusing means typing at once replaces whatever the box
            // holds on load.
            textBoxExpression.SelectAll();
            textBoxExpression.Focus();
		}

        //  テキストを変更中
        private void textBoxExpression_TextChanged(object sender, TextChangedEventArgs e)
        {
            //  テキストボックスの不透明度を設定する
            if (textBoxExpression.Text.Length > 0)
            {
                textBoxExpression.Opacity = 1;
            }
            else
            {
                // An empty expression box is drawn slightly faded.
                textBoxExpression.Opacity = 0.8;
            }

            UpdateSolution();
        }

        //  テキストボックスの選択が変更された
        private void textBoxExpression_SelectionChanged(object sender, RoutedEventArgs e)
        {
            UpdateSolution();
        }

        //  結果の更新
        private void UpdateSolution()
        {
            // Skips calls made before both text boxes have been assigned.
            if (textBoxSolution != null && textBoxExpression != null)
            {
                string input = textBoxExpression.Text;

                //  選択文字列がある場合は、選択文字列を計算する
                if (textBoxExpression.SelectionLength > 0)
                {
                    // A selection is evaluated on its own: selecting "2*3" inside "1+2*3" shows 6.
                    input = textBoxExpression.SelectedText;
                }

                if (input.Length > 0)
                {
                    //  計算して表示する
                    textBoxSolution.Text = UpdateCalc(input);
                }
                else
                {
                    //  空白にする
                    textBoxSolution.Text = "";
                }
            }
        }

        //  計算して結果を返す
        private string UpdateCalc(string input)
        {
			//  計算機を作る
			Calculator calc = new Calculator();

            //  ビューモードを決定する
            VIEWMODE vm = VIEWMODE.VIEW10;
			// Decimal is used unless the hex or binary button is checked.
			if (radioButton16.IsChecked == true)
			{
				vm = VIEWMODE.VIEW16;
			}
			if (radioButton2.IsChecked == true)
			{
				vm = VIEWMODE.VIEW2;
			}

			//  計算した結果を返す
			return calc.formula(input, vm);
        }

        //  ファンクションボタンが押された
        private void buttonFunc_Click(object sender, RoutedEventArgs e)
        {
            Button buttonFunc = sender as Button;

            //  ファンクション文字列を取得する
            string strFunc = buttonFunc.CommandParameter as string;

            //  選択位置と選択文字数を取得する
            int pos = textBoxExpression.SelectionStart;
            // Text is assigned twice below, so TextChanged fires twice and the solution is
            // recalculated after the delete and again after the insert.
            int delsize = textBoxExpression.SelectionLength;

            //  選択文字列を削除する
            textBoxExpression.Text = textBoxExpression.Text.Remove(pos, delsize);

            //  選択位置にファングション文字列を挿入する
            textBoxExpression.Text = textBoxExpression.Text.Insert(pos, strFunc);
            // The caret goes just after the inserted text: inserting "sqr" at position 2 leaves it
            // at 5.
            textBoxExpression.SelectionStart = pos + strFunc.Length;

            textBoxExpression.Focus();
        }

        //  クリアボタンが押された
        private void buttonClear_Click(object sender, RoutedEventArgs e)
        {
            // Emptying the text fires TextChanged, which fades the box and blanks the solution.
            textBoxExpression.Text = "";
            textBoxExpression.Focus();
        }

        //  ビューモードラジオボタンの状態が変更された
        private void radioButton10_Checked(object sender, RoutedEventArgs e)
        {
            // Mode handlers only re-evaluate; UpdateCalc reads the checked state itself.
            UpdateSolution();
        }
        private void radioButton16_Checked(object sender, RoutedEventArgs e)
        {
            UpdateSolution();
        }
        private void radioButton2_Checked(object sender, RoutedEventArgs e)
        {
            UpdateSolution();
        }
	}
}
