/*
 * Lists neural network activations, error functions, training order and stopping-rule settings as
 * explicit integer codes, each enum starting at 1.
 */
using System;

namespace XLMiner.NeuralNetwork
{
    /// <summary>
    /// Activation function types
    /// </summary>
    public enum ActivationType
    {
        LOGISTIC_SIGMOID = 1,
        TANH = 2,
        SOFTMAX = 3,
        RELU = 4,
        LINEAR = 5
    };

    /// <summary>
    /// Error functions
    /// </summary>
    public enum ErrorFunction
    {
        SUM_OF_SQUARES = 1,
        CROSS_ENTROPY = 2,
        LOG_LOSS = 3
    };

    /// <summary>
    /// Learning order type
    /// </summary>
    public enum LearningOrder
    {
        /// <summary>
        /// ORIGINAL is 1 and RANDOM is 2, so the default value of zero is neither.
        /// </summary>
        ORIGINAL = 1,
        RANDOM = 2
    };

    /// <summary>
    /// Stopping rules for Neural Networks
    /// </summary>
    namespace StoppingRule
    {
        /// <summary>
        /// The stopping-rule enums sit in a nested namespace, so this Type is
        /// XLMiner.NeuralNetwork.StoppingRule.Type.
        /// </summary>
        public enum Type
        {
            MAX_NUM_EPOCHS = 1,
            MAX_NUM_EPOCHS_WITHOUT_IMPROVEMENT = 2,
            MIN_RELATIVE_ERROR_CHANGE = 3,
            MIN_RELATIVE_ERROR_CHANGE_COMPARED_TO_NULL_MODEL = 4,
            MAX_TRAINING_TIME_IN_SECONDS = 5,
            ERROR_BELOW_THRESHOLD = 6
        }

        public enum Partition
        {
            NONE = 1,
            TRAINING = 2,
            VALIDATION = 3
        }

        /// <summary>
        /// NONE is 4 here while Partition.NONE is 1, so the two NONE codes do not share a value.
        /// </summary>
        public enum DataForErrorComputation
        {
            ONLY_TRAIN = 1,
            ONLY_VALID = 2,
            TRAIN_AND_VALID = 3,
            NONE = 4
        }
    }
}
