// The tests (tests/) drive the server's internal classes (scenes, Skill_Core, Impact_Core).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("tests")]
