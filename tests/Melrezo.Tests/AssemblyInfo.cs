using Xunit;

// Mono 6.8's loader is not safe when several test classes load the same assemblies for the first
// time at once, as xUnit's parallel test collections do: now and then a type loads twice ("Recursive
// type definition", an Assert.Equal of a type with itself failing) or the test host crashes with
// SIGSEGV in mono_class_from_typeref. The classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
