// Hands the command-line arguments straight to Client.main, the program's only step.
Client.main(args);
