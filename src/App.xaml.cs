namespace Understanding_DateTime_struct {
    public partial class App : System.Windows.Application {
    }
}
