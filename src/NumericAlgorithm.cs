using System;
using System.Collections.Generic;

namespace PelvoBex
{
    /// <summary>
    /// Provides aggregate values on an IEnumerable of doubles
    /// </summary>
    public class NumericAlgorithm
    {
        /// <summary>
        /// Calculates the Mean on a sequence of numbers
        /// </summary>
        /// <param name="sequence">A list of numbers of type double</param>
        /// <returns>Mean value as a double</returns>
        public double Mean(List<double> sequence)
        {
            // This check must run before Sum, which dereferences the list and would otherwise fail
            // with a NullReferenceException.
            if (sequence == null) throw new ArgumentNullException("sequence", "Sequence must not be null");
            var total = Sum(sequence);
            // An empty list sums to 0, so returning the total gives a mean of 0 instead of
            // dividing 0 by 0, which yields NaN. For example, [2, 4, 9] gives 15 / 3 = 5.
            return (sequence.Count == 0) ? (total) : (total / sequence.Count);
        }

        /// <summary>
        /// Calculates the Variance on a sequence of numbers
        /// </summary>
        /// <param name="sequence">A list of numbers of type double</param>
        /// <returns>Variance value as a double</returns>
        public double Variance(List<double> sequence)
        {
            // Mean throws for a null list before ConvertAll would dereference it.
            var mean = Mean(sequence);
            // The mean of the squared distances from the mean; an empty list gives Mean's 0.
            return Mean(sequence.ConvertAll(num => (num - mean) * (num - mean)));
        }

        /// <summary>
        /// Placeholder for the Median on a sequence of numbers
        /// </summary>
        /// <param name="sequence">A list of numbers of type double</param>
        /// <returns>Always 0</returns>
        public double Median(List<double> sequence)
        {
            return 0;
        }

        /// <summary>
        /// Returns the sum of a sequence of numbers of type double
        /// </summary>
        /// <param name="sequence">A list of numbers of type double</param>
        /// <returns>Sum value as a double</returns>
        public double Sum(List<double> sequence)
        {
            double total = 0;
            // The lambda updates the captured local total. An empty list leaves it at 0.
            sequence.ForEach(num => total += num);
            return total;
        }
    }
}
