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
        /// Calculates the Median on a sequence of numbers
        /// </summary>
        /// <param name="sequence">A list of numbers of type double</param>
        /// <returns>Median value as a double</returns>
        public double Median(List<double> sequence)
        {
            // Sort a copy so that the caller's list keeps its order. Copying a null list throws.
            var sorted = new List<double>(sequence);
            sorted.Sort();
            // An empty list gives 0, as Mean does.
            if (sorted.Count == 0) return 0;
            var middle = sorted.Count / 2;
            // An even count has two middle numbers, so their mean is taken.
            return (sorted.Count % 2 == 1) ? (sorted[middle]) : ((sorted[middle - 1] + sorted[middle]) / 2);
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
