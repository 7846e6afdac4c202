Client.main(args);
