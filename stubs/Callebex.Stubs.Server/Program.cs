// Stand-in for the cloud servers the print hub talks to (see StubServer).
Callebex.Stubs.Server.StubServer.Build(args).Run();
