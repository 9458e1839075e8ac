// The tests share the process's current folder and the WinForms message loop of one thread.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
