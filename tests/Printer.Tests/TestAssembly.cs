// The tests share static state (GlobalLangVar, GlobalConst) and WinForms under Mono: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
