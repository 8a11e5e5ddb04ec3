/*
 * Checks NumericAlgorithm's aggregates against small hand-worked lists and pins down two edge
 * cases: null input must throw ArgumentNullException from Mean, Variance and Median, and an empty
 * list must give zero.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace PelvoBex
{
    public class NumericAlgorithmTests
    {
        private readonly NumericAlgorithm algorithm = new NumericAlgorithm();

        [Fact]
        public void SumAddsEveryNumber()
        {
            Assert.Equal(15, algorithm.Sum(new List<double> { 2, 4, 9 }));
        }

        [Fact]
        public void MeanDividesTheSumByTheCount()
        {
            Assert.Equal(5, algorithm.Mean(new List<double> { 2, 4, 9 }));
        }

        [Fact]
        public void VarianceIsTheMeanSquaredDistanceFromTheMean()
        {
            // Deviations from the mean 5 are -3, -1 and 4, whose squares sum to 26, divided by the
            // count 3.
            Assert.Equal(26.0 / 3, algorithm.Variance(new List<double> { 2, 4, 9 }));
        }

        [Fact]
        public void MedianIsTheMiddleOfASortedCopy()
        {
            var sequence = new List<double> { 9, 2, 4 };
            Assert.Equal(4, algorithm.Median(sequence));
            // Median must leave the caller's list in its original order.
            Assert.Equal(new List<double> { 9, 2, 4 }, sequence);
            // Even count: sorted 2, 4, 9, 10 averages the middle pair, (4 + 9) / 2 = 6.5.
            Assert.Equal(6.5, algorithm.Median(new List<double> { 9, 2, 4, 10 }));
        }

        [Fact]
        public void NullListThrows()
        {
            Assert.Throws<ArgumentNullException>(() => algorithm.Mean(null));
            Assert.Throws<ArgumentNullException>(() => algorithm.Variance(null));
            Assert.Throws<ArgumentNullException>(() => algorithm.Median(null));
        }

        [Fact]
        public void EmptyListGivesZero()
        {
            var empty = new List<double>();
            // Expects zero rather than a division by a zero count.
            Assert.Equal(0, algorithm.Mean(empty));
            Assert.Equal(0, algorithm.Variance(empty));
            Assert.Equal(0, algorithm.Median(empty));
        }
    }
}
