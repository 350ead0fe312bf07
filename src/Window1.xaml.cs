/*
 * After the window loads, a thread-pool worker gets a new Example and runs its Go on the window's
 * UI thread twice.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1 {
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window {
        public Window1() {
            InitializeComponent();

            Loaded += Window1_Loaded;
        }

        void Window1_Loaded(Object sender, RoutedEventArgs e) {
            ThreadPool.QueueUserWorkItem(CallBack, new Example());
        }
        void CallBack(Object state) {
            // Invoke blocks this worker until the UI thread has run Go, so both calls run in
            // order.
            Dispatcher.Invoke(new Action(() => ((Example)state).Go()));
            var work = new Action(() => ((Example)state).Go());
            Dispatcher.Invoke(work);
        }
    }

    public class Example
    {
        public void Go() { }
    }
}
