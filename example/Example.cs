#:project ../src/PelvoBex.csproj
using System;
using System.Collections.Generic;
using PelvoBex;

// Reads the numbers given as arguments and prints their aggregate values, one a line.
var sequence = new List<double>(Array.ConvertAll(args, double.Parse));
var algorithm = new NumericAlgorithm();
Console.WriteLine($"Sum: {algorithm.Sum(sequence)}");
Console.WriteLine($"Mean: {algorithm.Mean(sequence)}");
Console.WriteLine($"Variance: {algorithm.Variance(sequence)}");
Console.WriteLine($"Median: {algorithm.Median(sequence)}");
