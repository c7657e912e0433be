namespace MHP3TaskEdit { public partial class MainForm { private int SaveTaskFile(string a, string b) { return 1; } } }
