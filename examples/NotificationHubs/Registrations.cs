// The registration API part of the example (to be written).
static class Registrations {
	public static int Run (string hubPath, string connectionString, string pnsHandle, string [] tags) => 1;
}
