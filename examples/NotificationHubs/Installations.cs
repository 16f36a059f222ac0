// The installation API part of the example (to be written).
static class Installations {
	public static int Run (string hubName, string connectionString, string [] tags) => 1;
}
