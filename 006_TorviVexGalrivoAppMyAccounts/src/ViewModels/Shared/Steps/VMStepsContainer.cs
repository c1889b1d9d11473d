using System.Collections.ObjectModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps
{
    /// <summary>
    /// The step indicator of a flow (Views/Shared/Steps/StepsContainer.xaml): one item per step,
    /// numbered from 1.
    /// </summary>
    public class VMStepsContainer : BaseViewModel
    {
        public VMStepsContainer(int currentStep, int steps)
        {
            Steps = new ObservableCollection<VMStep>();
            for (int step = 1; step <= steps; step++)
            {
                Steps.Add(new VMStep(step, currentStep, steps));
            }
        }

        public ObservableCollection<VMStep> Steps { get; }
    }

    /// <summary>
    /// One step: the current step shows its number in a ring, steps already done a green dot, steps
    /// still to come a grey dot; a line joins each step to the next, green once the step is done.
    /// </summary>
    public class VMStep : BaseViewModel
    {
        public VMStep(int step, int currentStep, int steps)
        {
            ButtonText = step.ToString();
            IsCurrentStep = step == currentStep;
            IsTickedStep = step < currentStep;
            NotCurrentStep = step > currentStep;
            IsBoxVisible = step < steps;
            BoxColour = (Color)Application.Current.Resources[IsTickedStep ? "brightOlive" : "grey110"];
        }

        public string ButtonText { get; }
        public bool IsCurrentStep { get; }
        public bool IsTickedStep { get; }
        public bool NotCurrentStep { get; }
        public bool IsBoxVisible { get; }
        public Color BoxColour { get; }
    }
}
