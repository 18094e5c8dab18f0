// The adapters name the SOS handling enum without its namespace.
global using global::Optimization.Configuration;
